/*
 * Declares an event whose subscribers turn a string into a reply, and OnOpen raises it or falls
 * back to a fixed message.
 */
namespace Dao
{
    /*
     * 事件处理器
     */
    public class Door
    {
        public delegate string OpenHandler(string args);
        public event OpenHandler OpenTheDoor;//开门事件

        public string OnOpen(string args)
        {
            // A field-like event is null with no subscriber; with several, only the last handler's
            // return value is returned.
            if (OpenTheDoor != null)
                return OpenTheDoor(args);
            return "未监听到事件";
        }
    }
}
