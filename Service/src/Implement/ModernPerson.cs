/*
 * Work prefixes a label to the assigned tool's UseTool result.
 */
using Service;

namespace Service.Implement
{
    public class ModernPerson : IPerson
    {
        private ITool tool;

        public ITool Tool
        {
            get { return tool; }
            set { tool = value; }
        }

        public string Work()
        {
            // Tool must be set before calling Work; a null Tool throws here.
            return "现代工人: " + Tool.UseTool();
        }
    }
}
