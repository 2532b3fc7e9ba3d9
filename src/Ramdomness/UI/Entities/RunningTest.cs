/*
 * Holds one test's text box, check box, selected test and input string together as freely settable
 * properties.
 */
using Ramdomness.UI.Enums;
using System.Windows.Forms;


namespace Ramdomness.UI.Entities
{
    public class RunningTest
    {
        public RunningTest()
        {
        }
        public TextBox InputTextBox { get; set; }
        public CheckBox SelectedCheckBox { get; set; }
        public TestsEnum SelectedTest { get; set; }
        /// <summary>
        /// Stored separately from InputTextBox's text; this class never syncs the two.
        /// </summary>
        public string Input { get; set; }
    }
}
