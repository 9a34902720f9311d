/*
 * Asserts on the HTML of IoCTest.aspx, which SiteFixture fetches once and xUnit shares across
 * every test in this class, so the servers start only once per class run.
 */
using Xunit;

namespace Tests
{
    /// <summary>
    /// One test for each job of IoCTest.aspx, with the values that Web.config gives.
    /// </summary>
    public class IoCTestPageTests : IClassFixture<SiteFixture>
    {
        /// <summary>
        /// No test requests the page again, so every assertion reads the same response.
        /// </summary>
        private readonly string page;

        public IoCTestPageTests(SiteFixture site)
        {
            page = site.Page;
        }

        [Fact]
        public void PropertyInjection()
        {
            Assert.Contains("<br/>现代工人: 使用电脑办公:Compute<br/>属性注入：张三男", page);
        }

        [Fact]
        public void ConstructorInjection()
        {
            Assert.Contains("<br/>构造函数注入：用户名：张三 性别：男", page);
        }

        [Fact]
        public void CollectionInjection()
        {
            // Each assertion matches one exact fragment, &nbsp; entities and breaks included, so
            // two entries in one fragment must appear in that order on the page.
            Assert.Contains("<br/>采访人：张三 &nbsp;性别：男<br/>采访人：李四 &nbsp;性别：女", page);
            Assert.Contains("<br/>&nbsp;&nbsp;每周在周一 &nbsp;周三 &nbsp;周五 &nbsp;工作", page);
            Assert.Contains("<br/>&nbsp;&nbsp;爱好为读书&nbsp;游泳&nbsp;", page);
            Assert.Contains("<br/> key：语文 Value:90<br/> key：数学 Value:85", page);
        }

        [Fact]
        public void LookupMethodInjection()
        {
            Assert.Contains("<br/>查询方法：<br/>通过查询方法注入", page);
        }

        [Fact]
        public void MethodReplacement()
        {
            Assert.Contains("<br/>替换方法：<br/>获取到hello world", page);
        }

        [Fact]
        public void EventWiring()
        {
            Assert.Contains("<br/>调用事件 <br/>参数是:监听到事件", page);
        }
    }
}
