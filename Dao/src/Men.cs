/*
 * Supplies a method with the OpenHandler signature that returns its argument after a fixed prefix.
 */
namespace Dao
{
    public class Men
    {
        public string OpenThisDoor(string arg)
        {
            return "参数是:" + arg;
        }
    }
}
