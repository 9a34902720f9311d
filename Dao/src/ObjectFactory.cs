/*
 * Declares an abstract factory; each subclass decides how its PersonDao is built.
 */
namespace Dao
{
    /// <summary>
    /// 静态工厂实例
    /// </summary>
    public abstract class ObjectFactory
    {
        public abstract PersonDao CreatePersonDao();      
    }
}
