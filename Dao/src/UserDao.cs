/*
 * Declares a virtual GetValue returning a fixed string, so subclasses or proxies can override it.
 */
namespace Dao
{
    public class UserDao
    {
        public virtual string GetValue(string input)
        {
            return "what don't execute me";
        }
    }
}
