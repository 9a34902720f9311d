/*
 * Tool whose result includes its runtime class name, so subclasses report their own.
 */
using Service;

namespace Service.Implement
{
    public class Compute:ITool
    {
        public string UseTool()
        {
            return "使用电脑办公:" +this.GetType().Name;
        }
    }
}
