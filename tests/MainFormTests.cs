/*
 * Drives the private members of a real RandomnessMainForm through reflection, without showing the
 * window, to check its file reading, its checkbox toggling and its Start path. Call, Get and Set
 * look members up by name, so a renamed handler or field makes the lookup return null and the test
 * fail with a NullReferenceException. Start repeats the Start button's steps in order: it parses
 * the length and piece count, builds a fresh list of the ticked tests, hands each its inputs, then
 * runs the worker's DoWork on the test thread. Each test that runs the algorithms writes files
 * under Outputs relative to the working directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ramdomness.UI.Entities;
using Randomess.UI;
using Xunit;

namespace Randomness.Tests
{
    /// <summary>
    /// The window's jobs through the real RandomnessMainForm, calling only handlers that show no
    /// MessageBox.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Instance is needed along with NonPublic, since GetMethod and GetField find nothing
        /// unless Instance or Static is given.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static object Call(object target, Type type, string method, params object[] arguments)
        {
            // Invoke wraps any exception the handler throws in a TargetInvocationException, which
            // is why the failing case below unwraps it.
            return type.GetMethod(method, Private).Invoke(target, arguments);
        }

        static T Get<T>(RandomnessMainForm form, string field)
        {
            return (T)typeof(RandomnessMainForm).GetField(field, Private).GetValue(form);
        }

        static void Set(RandomnessMainForm form, string field, object value)
        {
            typeof(RandomnessMainForm).GetField(field, Private).SetValue(form, value);
        }

        static void Tick(CheckBox checkBox)
        {
            // OnClick is protected on Control; raising it is what flips Checked and fires the
            // form's click handlers, much as a real click would.
            Call(checkBox, typeof(Control), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// The steps of the Start button, then the worker's run on this thread.
        /// </summary>
        static void Start(RandomnessMainForm form)
        {
            Assert.True((bool)Call(form, typeof(RandomnessMainForm), "SetTestDataLength"));
            Assert.True((bool)Call(form, typeof(RandomnessMainForm), "SetNumberOfPieces"));
            // The list is replaced before CreateSelectedRunningTest fills it, so each Start begins
            // with no tests.
            Set(form, "selectedRunningTest", new List<RunningTest>());
            Call(form, typeof(RandomnessMainForm), "CreateSelectedRunningTest");
            Assert.True((bool)Call(form, typeof(RandomnessMainForm), "SetInputToSelectedTest"));

            var worker = Get<BackgroundWorker>(form, "RunSelectedAlgorithmBackgroundWorker");
            // ReportProgress throws InvalidOperationException unless this is true, and DoWork is
            // invoked directly here rather than through RunWorkerAsync.
            worker.WorkerReportsProgress = true;
            Call(form, typeof(RandomnessMainForm), "RunSelectedAlgorithmBackgroundWorker_DoWork", worker, new DoWorkEventArgs(null));
        }

        [Fact]
        public void ReadingAFileJoinsItsLinesAndCountsTheBits()
        {
            var path = Path.GetTempFileName();
            // Lines of 4, 4 and 2 bits with both \n and \r\n endings should give 10 bits joined
            // with no line breaks.
            File.WriteAllText(path, "0101\n1100\r\n11\n");
            using (var form = new RandomnessMainForm())
            {
                Set(form, "inputFilePath", path);
                Call(form, typeof(RandomnessMainForm), "ReadingFileBackgroundWorker_DoWork", null, new DoWorkEventArgs(null));
                // The completed handler is given no result, no error and no cancellation.
                Call(form, typeof(RandomnessMainForm), "ReadingFileBackgroundWorker_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, null, false));

                Assert.Equal("0101110011", Get<string>(form, "binaryData"));
                Assert.Equal("Total Bit Length: 10", Get<Label>(form, "TotalBitLengthLabel").Text);
                Assert.True(Get<Button>(form, "RunSelectedAlgorithmButton").Enabled);
            }
            // The temp file is deleted only after the using block has disposed the form.
            File.Delete(path);
        }

        [Fact]
        public void TickingATestEnablesItsInputBoxAndUntickingDisablesIt()
        {
            using (var form = new RandomnessMainForm())
            {
                var checkBox = Get<CheckBox>(form, "DynamicRunCheckBox");
                var textBox = Get<TextBox>(form, "DynamicRunTextBox");
                // A test's input box stays disabled until its checkbox is ticked.
                Assert.False(textBox.Enabled);

                Tick(checkBox);
                Assert.True(checkBox.Checked);
                Assert.True(textBox.Enabled);

                Tick(checkBox);
                Assert.False(checkBox.Checked);
                Assert.False(textBox.Enabled);

                // The One Piece Weight test has no input box; the untagged Inputs boxes stay enabled.
                Tick(Get<CheckBox>(form, "OnePieceWeightCheckBox"));
                Assert.True(Get<TextBox>(form, "NumberOfPiecesTextBox").Enabled);
            }
        }

        [Fact]
        public void StartingWritesOneLinePerKeptPieceForEachTickedTest()
        {
            var outputs = new[]
            {
                Path.Combine("Outputs", "one_piece_weight_output.txt"),
                Path.Combine("Outputs", "constant_partition_weight_output.txt"),
                Path.Combine("Outputs", "dynamic_integer_collision_index_output.txt"),
                Path.Combine("Outputs", "dynamic_integer_collision_distance_output.txt")
            };

            // 3,500 bits in pieces of 1,000 give three whole pieces and a short tail.
            foreach (var (numberOfPieces, linesPerFile) in new[] { (2, 2), (5, 3) })
            {
                // Clearing the files first means the counts below see only this round's lines.
                foreach (var output in outputs)
                {
                    File.Delete(output);
                }

                using (var form = new RandomnessMainForm())
                {
                    // Setting binaryData directly skips the file-reading step.
                    Set(form, "binaryData", Bits.Random(3500));
                    Get<TextBox>(form, "TestDataLengthTextBox").Text = "1000";
                    Get<TextBox>(form, "NumberOfPiecesTextBox").Text = numberOfPieces.ToString();
                    Tick(Get<CheckBox>(form, "OnePieceWeightCheckBox"));
                    Tick(Get<CheckBox>(form, "ConstantPartitionWeightCheckBox"));
                    Tick(Get<CheckBox>(form, "DynamicIntegerCollisionCheckBox"));
                    Start(form);
                }

                foreach (var output in outputs)
                {
                    // With 2 pieces each file gets 2 lines; asking for 5 still gives 3, since the
                    // 500-bit tail is not a whole piece.
                    Assert.Equal(linesPerFile, File.ReadAllLines(output).Length);
                }
            }

            // A test that fails hands its error to the worker instead of passing as done.
            using (var form = new RandomnessMainForm())
            {
                Set(form, "binaryData", Bits.Random(3500));
                Get<TextBox>(form, "TestDataLengthTextBox").Text = "1000";
                Get<TextBox>(form, "NumberOfPiecesTextBox").Text = "3";
                Tick(Get<CheckBox>(form, "DynamicRunCheckBox"));
                // "abc" is not a number, so parsing the run count throws a FormatException.
                Get<TextBox>(form, "DynamicRunTextBox").Text = "abc";
                // GetBaseException unwraps the reflection wrapper to reach the FormatException
                // itself.
                Assert.IsType<FormatException>(Record.Exception(() => Start(form)).GetBaseException());
            }
        }
    }
}
