/*
 * Renders a test page that pulls named objects from the Spring.NET application context and writes
 * their property values and method results into the response as HTML. Page_Load runs four sections
 * in a fixed order, each separated by a break tag. Every section fetches the context itself and
 * casts lookups with as, so the object names and types must match the Spring configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Spring.Context;
using Spring.Context.Support;
using Dao;
using Service.Implement;

namespace Lession6Ioc
{
    public partial class IocTest : System.Web.UI.Page
    {
        /// <summary>
        /// The calls' order sets the order of the sections on the rendered page.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            PropertyInjection();
            outPutBr();
            ConstructorInjection();
            outPutBr();
            GenericInjection();
            outPutBr();
            FunctionInjection();
        }

        private void outPutBr()
        {
            Response.Write("<br/>");
        }

        /// <summary>
        /// 属性注入
        /// </summary>
        private void PropertyInjection()
        {
            // ContextRegistry returns the application's registered context, so repeated calls in
            // each section share the same object definitions.
            IApplicationContext ctx = ContextRegistry.GetContext();
            ModernPerson mp =
                ctx.GetObject("modernPerson") as ModernPerson;
            Response.Write("<br/>"+mp.Work());
            Domain.Person writer = ctx.GetObject("person") as Domain.Person;
            // Name and Sex are concatenated with no separator between them.
            Response.Write("<br/>属性注入：" + writer.Name + writer.Sex);
        }

        /// <summary>
        /// 构造函数注入
        /// </summary>
        private void ConstructorInjection()
        {
            IApplicationContext ctx = ContextRegistry.GetContext();
            PersonDao personDao = ctx.GetObject("PersonDao") as PersonDao;
            // The text shown is whatever PersonDao's ToString returns.
            Response.Write("<br/>" + personDao.ToString());
        }

        /// <summary>
        /// 泛型注入
        /// </summary>
        private void GenericInjection()
        {
            IApplicationContext ctx = ContextRegistry.GetContext();
            PersonDao personDao = ctx.GetObject("PersonDao") as PersonDao;
            foreach (Domain.Person per in personDao.Persons)
            {
                Response.Write("<br/>采访人：" + per.Name + " &nbsp;性别：" + per.Sex);             
            }
            // Each day is followed by a space and a non-breaking space, so the day list "Mon",
            // "Tue" becomes "Mon &nbsp;Tue &nbsp;".
            string workDays=string.Empty;
            foreach (string workDay in personDao.WeekWorkDay)
            {
                workDays = workDays + workDay + " &nbsp;";
            }
            Response.Write("<br/>&nbsp;&nbsp;每周在" + workDays + "工作");
            // The same buffer is cleared and reused to collect hobbies.
            workDays = string.Empty;
            foreach (object hobby in personDao.Hobbys)
            {
                workDays = workDays + hobby + "&nbsp;";
            }
            Response.Write("<br/>&nbsp;&nbsp;爱好为" + workDays);
            Response.Write("<br/>集合的key值和value值如下：");
            // DicGrade is enumerated as string keys with object values, each written on its own
            // line.
            foreach (KeyValuePair<string,object> keyValue in personDao.DicGrade)
            {
                Response.Write( "<br/> key：" + keyValue.Key + " Value:" + keyValue.Value);
            }
        }

        /// <summary>
        /// 方法注入和方法替换
        /// </summary>
        private void FunctionInjection()
        {
            Response.Write("<br/>查询方法：");
            IApplicationContext ctx = ContextRegistry.GetContext();
            ObjectFactory objectFactory = ctx.GetObject("objectFactory") as ObjectFactory;
            // The factory hands back a PersonDao, and the page writes the result of calling
            // InjectionFunc on it.
            Response.Write("<br/>" + objectFactory.CreatePersonDao().InjectionFunc());

            Response.Write("<br/>替换方法：");
            UserDao userDao = ctx.GetObject("userDao") as UserDao;
            // The page shows GetValue's return value for a fixed input string.
            Response.Write("<br/>" + userDao.GetValue("hello world"));

            Response.Write("<br/>调用事件 ");
            Dao.Door door = ctx.GetObject("Door") as Dao.Door;
            // The page writes whatever OnOpen returns for the given message.
            Response.Write("<br/>" + door.OnOpen("监听到事件"));
        }
     
    }
}
