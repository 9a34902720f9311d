/*
 * Keeps a person and a remark set by the constructor for ToString to format, and exposes a list, a
 * dictionary and two public list fields that outside code fills after construction. InjectionFunc
 * returns a fixed string.
 */
using System.Collections;
using System.Collections.Generic;
using Domain;

namespace Dao
{
    public class PersonDao
    {
        private Person _Person;
        private string _Remark;
        

        public PersonDao(Person per, string remark)
        {
            this._Person = per;
            this._Remark = remark;           
        }

        public override string ToString()
        {
            // Needs a non-null person, since Name and Sex are read here; a null remark adds
            // nothing to the result.
            return _Remark + "用户名：" + _Person.Name + " 性别：" + _Person.Sex;
        }

        //属性注入
        public IList<Person> Persons { get; set; }

        //属性注入
        public IDictionary<string, object> DicGrade { get; set; }

        /// <summary>
        /// setter注入
        /// </summary>
        public IList Hobbys;


        /// <summary>
        /// 集合类型注入
        /// </summary>
        public IList<string> WeekWorkDay;
        //查找方法注入
        public string InjectionFunc()
        {
            return "通过查询方法注入";
        }

    }
}
