using Dao;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The fallbacks that the event and method-replacement jobs rest on.
    /// </summary>
    public class DaoTests
    {
        [Fact]
        public void DoorWithNoListenerSaysNoEventWasHeard()
        {
            Assert.Equal("未监听到事件", new Door().OnOpen("监听到事件"));
        }

        [Fact]
        public void ReplaceValueWithNoArgumentsReturnsThePrefix()
        {
            Assert.Equal("获取到", new ReplaceValue().Implement(null, null, new object[0]));
        }
    }
}
