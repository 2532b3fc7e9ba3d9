/*
 * Reads a text file of bits on a background worker, concatenates its lines into one string, and,
 * when the run button is clicked, cuts that string into fixed-length pieces and runs every checked
 * test over them. Each test check box and its optional input text box share a numeric Tag; the Tag
 * decides which box is toggled, which input belongs to which test, and which test method is
 * dispatched. The button click validates the fields and builds the test list on the UI thread,
 * then a second worker slices the data and runs the tests in parallel. Each test appends its
 * results under the Outputs folder. The run button stays disabled until a file read succeeds, and
 * during a run both buttons are disabled, so the shared fields are not changed while the worker
 * reads them.
 */
using Randomness.OnePieceTotalRun;
using Ramdomness.UI.Entities;
using Ramdomness.UI.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Randomess.UI
{
    public partial class RandomnessMainForm : Form
    {
        #region Constructors
        public RandomnessMainForm()
        {
            // Must come first: InitRandomnessUI walks and configures the controls that this call
            // creates.
            InitializeComponent();
            InitRandomnessUI();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set from the file dialog on the UI thread and read by the reading worker.
        /// </summary>
        private string inputFilePath;
        private string inputFileName;
        private int inputFileLength;
        /// <summary>
        /// The whole input file with its line breaks removed. It is reset to null at the start of
        /// every read.
        /// </summary>
        private string binaryData;

        /// <summary>
        /// Bits per piece. It is always positive once validated, because a zero step would never
        /// advance the slicing loop.
        /// </summary>
        private int testDataLength;
        /// <summary>
        /// The pieces produced by SliceBinaryData, then cut down to numberOfPieces. All test tasks
        /// read it at the same time, but none of them changes it.
        /// </summary>
        private List<string> binaryTestData;
        /// <summary>
        /// Rebuilt on every run click, with one entry for each checked box.
        /// </summary>
        private List<RunningTest> selectedRunningTest;
        private int numberOfPieces;

        /// <summary>
        /// Times only the parallel test phase. Slicing and file reading are not included.
        /// </summary>
        Stopwatch timer = new Stopwatch();
        #endregion

        #region Private Methods
        private void InitRandomnessUI()
        {
            // Starts empty so the list exists before the first run.
            binaryTestData = new List<string>();
            SetClickEventToAllCheckBox();

            InputOpenFileDialog.Title = "Txt dosyası seçiniz...";
            InputOpenFileDialog.Filter = "Txt dosyası |*.txt";
            InputOpenFileDialog.Multiselect = false;
            // Stays off until ReadingFileBackgroundWorker_RunWorkerCompleted reports a successful
            // read.
            RunSelectedAlgorithmButton.Enabled = false;
            RunningAlgorithmLabel.Visible = false;
        }
        private void SetClickEventToAllCheckBox()
        {
            // Looks only one level deep: check boxes that sit directly inside a group box on the
            // form. These are the only places the designer puts them.
            foreach (Control baseControl in Controls)
            {
                if (baseControl is GroupBox)
                {
                    foreach (Control groupBoxControl in baseControl.Controls)
                    {
                        if (groupBoxControl is CheckBox)
                        {
                            // Every box shares this handler. The sender's Tag tells the handler
                            // which test's input box to toggle.
                            groupBoxControl.Click += new System.EventHandler(this.CheckBoxClick);
                        }
                    }
                }
            }
        }
        private void CheckBoxClick(object sender, EventArgs e)
        {
            // The Tag holds a number as a string. For example, "7" converts to 7, which matches
            // the Integer Coverage text box whose Tag is also "7". The boxes tagged "0", "1" and
            // "2" have no text box with the same Tag, so clicking them toggles nothing.
            var selectedTest = (TestsEnum)Convert.ToInt32(((CheckBox)sender).Tag);
            ToggleEnableInputTextBox(selectedTest);
        }
        /// <summary>
        /// Flips the Enabled state of the text box whose Tag equals the clicked check box's test,
        /// so the input box follows that box's clicks. It flips rather than copying Checked, so
        /// both start out in the same state. Text boxes without a Tag (the Inputs group) are left alone.
        /// </summary>
        private void ToggleEnableInputTextBox(TestsEnum testEnum)
        {
            foreach (Control baseControl in Controls)
            {
                if (baseControl is GroupBox)
                {
                    foreach (Control textBox in baseControl.Controls)
                    {
                        // The Inputs group's text boxes have no Tag, and this check skips them.
                        if (textBox is TextBox && textBox.Tag != null)
                        {
                            var currentTest = (TestsEnum)Convert.ToInt32(textBox.Tag);
                            if (testEnum == currentTest)
                            {
                                textBox.Enabled = !textBox.Enabled;
                                // Leaves only the inner loop. Tags are unique across groups, so at
                                // most one text box is toggled.
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void InputUploadButton_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, nothing changes and the previously read file stays
            // loaded.
            if (InputOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                inputFileName = InputOpenFileDialog.SafeFileName;
                inputFilePath = InputOpenFileDialog.FileName;

                FileNameLabel.Text = "File Name: " + inputFileName;
                FilePathLabel.Text = "File Path: " + inputFilePath;
                // Disabled before the read starts, so a run can never slice a half-read or stale
                // binaryData.
                RunSelectedAlgorithmButton.Enabled = false;
                ReadingFileBackgroundWorker.WorkerReportsProgress = true;
                ReadingFileBackgroundWorker.RunWorkerAsync();
            }
        }
        private void DeleteOutputFilesButton_Click(object sender, EventArgs e)
        {
            // The "Outputs" folder is resolved against the process's current directory, and only
            // its .txt files are removed. The test methods append to these files, so results pile
            // up across runs until this button is used.
            string[] txtfiles = Directory.GetFiles("Outputs", "*.txt");
            foreach (string txtfile in txtfiles)
            {
                File.Delete(txtfile);
            }
            MessageBox.Show("Ouputs files was deleted...", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ReadingFileBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared first so that a failed read leaves no data from the previous file behind.
            binaryData = null;
            try
            {
                // Zeroed before anything can throw, so the fallback below counts from zero.
                inputFileLength = 0;
                var lines = File.ReadLines(inputFilePath);
                // Lines are joined without a separator. For example, the lines "0101" and "11"
                // give "010111", and the length becomes 6. Every character is counted, not only
                // the 0 and 1 characters.
                binaryData = string.Join("", lines.ToArray());
                inputFileLength = binaryData.Length;
            }
            catch (Exception)
            {
                // The fallback opens the file with FileShare.ReadWrite, so it can read a file that
                // another process holds open for writing, which the default share mode used by
                // File.ReadLines refuses. Appending to a null binaryData starts from an empty
                // string. If this also throws, the worker passes the exception to e.Error.
                using (var fs = File.Open(inputFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var bs = new BufferedStream(fs))
                using (var sr = new StreamReader(bs))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        inputFileLength += line.Length;
                        binaryData += line;
                    }
                }
            }
        }
        private void ReadingFileBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// Enables the start button only after a file has been read, so slicing never runs before
        /// binaryData is set. A failed read shows its error and leaves the button disabled.
        /// </summary>
        private void ReadingFileBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This is the character count of the joined string from the read above.
            TotalBitLengthLabel.Text = "Total Bit Length: " + inputFileLength;
            RunSelectedAlgorithmButton.Enabled = true;
            RunningAlgorithmLabel.Visible = false;
        }

        private void RunSelectedAlgorithmButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation stops at the first bad field, which shows its own warning, and then
                // returns without starting anything.
                if (!SetTestDataLength()) return;
                if (!SetNumberOfPieces()) return;

                // Parses the field again. The value equals the one SetTestDataLength stored,
                // because integer parsing accepts the surrounding whitespace that Trim removed.
                testDataLength = Convert.ToInt32(TestDataLengthTextBox.Text);
                selectedRunningTest = new List<RunningTest>();

                // Built on the UI thread because it reads the check box and text box state. The
                // worker only sees the finished list.
                CreateSelectedRunningTest();

                // Copies the input text into each test before the worker starts, so the worker
                // never reads a control.
                if (!SetInputToSelectedTest())
                {
                    MessageBox.Show("Seçmiş olduğunuz testlerin inputunu uygun formatta giriniz."
                                    , "Uyarı"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Warning);
                    return;
                }

                // Both buttons are locked until the completed handler runs, so neither a new file
                // nor new settings can replace the data during a run.
                RunningAlgorithmLabel.Visible = true;
                RunSelectedAlgorithmButton.Enabled = false;
                InputUploadButton.Enabled = false;
                RunSelectedAlgorithmBackgroundWorker.WorkerReportsProgress = true;
                RunSelectedAlgorithmBackgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private bool SetInputToSelectedTest()
        {
            foreach (var runningTest in selectedRunningTest)
            {
                // Tests without an input box are skipped, and their Input is left as RunningTest
                // sets it.
                if (runningTest.InputTextBox != null)
                {
                    var inputText = runningTest.InputTextBox.Text;
                    // Only null or empty text fails here. Non-numeric text still passes and fails
                    // later in the worker, where Convert.ToInt32 throws; that error is then shown
                    // by the completed handler.
                    if (!string.IsNullOrEmpty(inputText))
                    {
                        runningTest.Input = inputText.Trim();
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        private void CreateSelectedRunningTest()
        {
            foreach (Control baseControl in Controls)
            {
                // For each group box other than one whose Text equals "Input", every checked box
                // in that group becomes one RunningTest.
                if (baseControl is GroupBox groupBox && !baseControl.Text.Equals("Input"))
                {
                    foreach (Control control1 in groupBox.Controls)
                    {
                        RunningTest runningTest = null;
                        string tagValue = null;

                        if (control1 is CheckBox commonCheckBox)
                        {
                            if (commonCheckBox.Checked)
                            {
                                tagValue = commonCheckBox.Tag.ToString();
                                runningTest = new RunningTest
                                {
                                    SelectedCheckBox = commonCheckBox,
                                    SelectedTest = (TestsEnum)Convert.ToInt32(commonCheckBox.Tag)
                                };
                                selectedRunningTest.Add(runningTest);

                                // Searches the same group for the text box whose Tag matches.
                                // Every text box in the three test groups has a Tag, so ToString
                                // has a value here. Tests with no matching box keep InputTextBox
                                // null.
                                foreach (Control control2 in groupBox.Controls)
                                {
                                    if (control2 is TextBox textBox)
                                    {
                                        if (textBox.Tag.ToString().Equals(tagValue))
                                        {
                                            runningTest.InputTextBox = textBox;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private bool SetNumberOfPieces()
        {
            string numberOfPiecesText = NumberOfPiecesTextBox.Text;
            if (!string.IsNullOrEmpty(numberOfPiecesText))
            {
                numberOfPiecesText = numberOfPiecesText.Trim();
            }
            // TryParse also accepts zero and negative counts. Take then yields no pieces, so such
            // a run writes no output lines.
            if (int.TryParse(numberOfPiecesText, out int numberOfPieces))
            {
                this.numberOfPieces = numberOfPieces;
                return true;
            }
            MessageBox.Show("Number of Pieces uygun formatta değil"
                , "Uyarı"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Warning);
            return false;
        }
        private bool SetTestDataLength()
        {
            string testDataLength = TestDataLengthTextBox.Text;
            if (!string.IsNullOrEmpty(testDataLength))
            {
                testDataLength = testDataLength.Trim();
            }
            // Zero is rejected because i += 0 in SliceBinaryData would loop forever. Negative
            // values are rejected as well.
            if (int.TryParse(testDataLength, out int dataLength) && dataLength > 0)
            {
                this.testDataLength = dataLength;
                return true;
            }
            MessageBox.Show("Test Data Length uygun formatta değil"
                , "Uyarı"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Warning);
            return false;
        }

        private void RunSelectedAlgorithmBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Slicing runs on the worker thread, before any test, using the testDataLength that
            // the click stored.
            SliceBinaryData(binaryData);
            StartSelectedAlgorithm();
        }
        private void RunSelectedAlgorithmBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            RunningAlgorithmLabel.Visible = true;
            // This handler runs on the UI thread. UserState is the message string passed to
            // ReportProgress.
            RunningAlgorithmLabel.Text = e.UserState.ToString();
        }
        private void RunSelectedAlgorithmBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The buttons are re-enabled on both the success path and the error path.
            RunSelectedAlgorithmButton.Enabled = true;
            InputUploadButton.Enabled = true;
            if (e.Error != null)
            {
                RunningAlgorithmLabel.Visible = false;
                // Parallel.ForEach wraps a failing test's exception in an AggregateException.
                // GetBaseException reaches the root exception, so its message is the one shown.
                MessageBox.Show(e.Error.GetBaseException().Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Sonuçlar tamamlandı."
                               , "Başarılı"
                               , MessageBoxButtons.OK
                               , MessageBoxIcon.Information);
            RunningAlgorithmLabel.Visible = false;

            // Shows only the time measured around StartAsParallel in StartSelectedAlgorithm.
            MessageBox.Show(string.Format("Time elapsed: {0}", timer.Elapsed));
        }

        private void StartSelectedAlgorithm()
        {
            try
            {
                // Keeps the first numberOfPieces pieces. For example, with 10 pieces and a count
                // of 4, pieces 0 to 3 are kept; with a count of 20, all 10 are kept.
                binaryTestData = binaryTestData.Take(numberOfPieces).ToList();
                timer.Restart();
                StartAsParallel();
                timer.Stop();
            }
            catch (Exception)
            {
                // The worker hands the error on to its completed handler, which shows it.
                timer.Stop();
                // Rethrown so the worker records the exception in e.Error for the completed
                // handler.
                throw;
            }
        }

        private void StartAsParallel()
        {
            // A single message covers the whole parallel run, because the tests finish in no fixed
            // order.
            RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "Selected algorithms running...");

            // Each selected test runs as its own task. Every test appears once in the list and
            // every test method appends to a different output file name, so no two tasks write to
            // the same file. They share binaryTestData only for reading.
            Parallel.ForEach(selectedRunningTest, runningTest =>
            {
                switch (runningTest.SelectedTest)
                {
                    case TestsEnum.ONE_PIECE_WEIGHT:
                        RunOnePieceWeight(runningTest);
                        break;
                    case TestsEnum.ONE_PIECE_TOTAL_RUN:
                        RunOnePieceTotalRun(runningTest);
                        break;
                    case TestsEnum.ONE_PIECE_GOLOMB_RUN:
                        RunOnePieceGolombRun(runningTest);
                        break;
                    case TestsEnum.ONE_PIECE_AUTO_CORRELATION:
                        RunOnePieceAutoCorrelation(runningTest);
                        break;
                    case TestsEnum.CONSTANT_PARTITION_WEIGHT:
                        RunPartitionWeight(runningTest);
                        break;
                    case TestsEnum.CONSTANT_PARTITION_RUN:
                        RunConstantPartitionRun(runningTest);
                        break;
                    case TestsEnum.CONSTANT_PARTITION_LINEAR_COMPLEXITY:
                        RunConstantPartitionLinearComplexity(runningTest);
                        break;
                    case TestsEnum.CONSTANT_PARTITION_INTEGER_COVERAGE:
                        RunConstantPartitionIntegerCoverage(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_WEIGHT:
                        RunDynamicWeight(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_RUN:
                        RunDynamicRun(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_LINEAR_COMPLEXITY:
                        RunDynamicLinearComplexity(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_INTEGER_SATURATION:
                        RunDynamicIntegerSaturation(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_INTEGER_COLLISION1:
                        RunDynamicIntegerCollision(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_INDEX_POINT_COINCIDIENCE:
                        RunDynamicIndexPointCoincidence(runningTest);
                        break;
                    // Tags that match no case are ignored without an error.
                    default:
                        break;
                }
            });
        }
        /// <summary>
        /// The sequential alternative to StartAsParallel. It reports each test's name before that
        /// test runs.
        /// </summary>
        private void StartAsSync()
        {
            // Runs the tests one after another on the calling thread, in the order of the list.
            foreach (var runningTest in selectedRunningTest)
            {
                switch (runningTest.SelectedTest)
                {
                    case TestsEnum.ONE_PIECE_WEIGHT:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "One Piece Weight is running...");
                        RunOnePieceWeight(runningTest);
                        break;
                    case TestsEnum.ONE_PIECE_TOTAL_RUN:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "One Piece Total Run is running...");
                        RunOnePieceTotalRun(runningTest);
                        break;
                    case TestsEnum.ONE_PIECE_GOLOMB_RUN:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "One Piece Golomb Run is running...");
                        RunOnePieceGolombRun(runningTest);
                        break;
                    case TestsEnum.ONE_PIECE_AUTO_CORRELATION:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "One Piece Auto Correlation is running...");
                        RunOnePieceAutoCorrelation(runningTest);
                        break;
                    case TestsEnum.CONSTANT_PARTITION_WEIGHT:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "Constant Partition Weight is running...");
                        RunPartitionWeight(runningTest);
                        break;
                    case TestsEnum.CONSTANT_PARTITION_RUN:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "Constant Partition Run is running...");
                        RunConstantPartitionRun(runningTest);
                        break;
                    case TestsEnum.CONSTANT_PARTITION_LINEAR_COMPLEXITY:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "Constant Partition Linear Complexity is running...");
                        RunConstantPartitionLinearComplexity(runningTest);
                        break;
                    case TestsEnum.CONSTANT_PARTITION_INTEGER_COVERAGE:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "Constant Partition Integer Coverage is running...");
                        RunConstantPartitionIntegerCoverage(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_WEIGHT:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "Dynamic Weight is running...");
                        RunDynamicWeight(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_RUN:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "Dynamic Run is running...");
                        RunDynamicRun(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_LINEAR_COMPLEXITY:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "Dynamic Linear Complexity is running...");
                        RunDynamicLinearComplexity(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_INTEGER_SATURATION:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "Dynamic Integer Saturation is running...");
                        RunDynamicIntegerSaturation(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_INTEGER_COLLISION1:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "Dynamic Integer Collision is running...");
                        RunDynamicIntegerCollision(runningTest);
                        break;
                    case TestsEnum.DYNAMIC_INDEX_POINT_COINCIDIENCE:
                        RunSelectedAlgorithmBackgroundWorker.ReportProgress(0, "Dynamic Index Point Coincidence is running...");
                        RunDynamicIndexPointCoincidence(runningTest);
                        break;
                    default:
                        break;
                }
            }
        }
        private void RunDynamicIndexPointCoincidence(RunningTest runningTest)
        {
            // The text from the test's input box is parsed here. Non-numeric text throws, and the
            // run stops with that error.
            var sampleLength = Convert.ToInt32(runningTest.Input);
            foreach (var binaryTestItem in binaryTestData)
            {
                var val = new Randomness.DynamicIndexPointCoincidience.DynamicIndexPointCoincidenceAlogrithm(sampleLength, binaryTestItem).Run();

                // The file is reopened in append mode for each piece, so line n holds piece n's
                // result, and lines accumulate across runs.
                using (StreamWriter writer = new StreamWriter("Outputs\\dynamic_index_coincidence_output.txt", true))
                {
                    writer.WriteLine(val);
                }
            }
        }
        private void RunDynamicIntegerCollision(RunningTest runningTest)
        {
            var sampleLength = Convert.ToInt32(runningTest.Input);
            foreach (var binaryTestItem in binaryTestData)
            {
                // Besides the sample length and the piece, the algorithm receives a file path
                // under Inputs, resolved against the current directory.
                var output = new Randomness.DynamicIntegerCollision.DynamicIntegerCollisionAlgorithm(sampleLength, "Inputs\\dynamic_integer_collision_input.txt", binaryTestItem).Run();

                using (StreamWriter writer = new StreamWriter("Outputs\\dynamic_integer_collision_index_output.txt", true))
                {
                    // The result is indexed: element 0 goes to the index file and element 1 to the
                    // distance file, so line n of both files belongs to piece n.
                    writer.WriteLine(output[0]);
                }
                using (StreamWriter writer = new StreamWriter("Outputs\\dynamic_integer_collision_distance_output.txt", true))
                {
                    writer.WriteLine(output[1]);
                }
            }
        }
        private void RunDynamicIntegerSaturation(RunningTest runningTest)
        {
            var sampleLength = Convert.ToInt32(runningTest.Input);
            foreach (var binaryTestItem in binaryTestData)
            {
                var val = new Randomness.DynamicIntegerSaturation.DynamicIntegerStaturationAlgorithm(sampleLength, "Inputs\\dynamic_saturation_input.txt", binaryTestItem).Run();

                using (StreamWriter writer = new StreamWriter("Outputs\\dynamic_saturation_output.txt", true))
                {
                    writer.WriteLine(val);
                }
            }
        }
        private void RunDynamicLinearComplexity(RunningTest runningTest)
        {
            var sampleLength = Convert.ToInt32(runningTest.Input);
            foreach (var binaryTestItem in binaryTestData)
            {
                var val = new Randomness.DynamicLinearComplexity.LinearComplexityAlgorithm(sampleLength, "Inputs\\dynamic_LC_input.txt", binaryTestItem).Run();

                using (StreamWriter writer = new StreamWriter("Outputs\\dynamic_LC_output.txt", true))
                {
                    writer.WriteLine(val);
                }
            }
        }
        private void RunDynamicRun(RunningTest runningTest)
        {
            // This value is passed to the algorithm as its third argument, after the piece and the
            // input file path.
            var modValue = Convert.ToInt32(runningTest.Input);

            foreach (var binaryTestItem in binaryTestData)
            {
                var run = new Randomness.DynamicRun.DynamicPartitionRunAlgorithm(binaryTestItem, "Inputs\\dynamic_run_input.txt", modValue).Run();

                using (StreamWriter writer = new StreamWriter("Outputs\\dynamic_run_output.txt", true))
                {
                    writer.WriteLine(run);
                }
            }
        }
        private void RunDynamicWeight(RunningTest runningTest)
        {
            var sampleLength = Convert.ToInt32(runningTest.Input);
            foreach (var binaryTestItem in binaryTestData)
            {
                // Note the argument order here: sample length, then input file, then piece.
                var val = new Randomness.DynamicWeight.DynamicWeightAlgorithm(sampleLength, "Inputs\\dynamic_weight_input.txt", binaryTestItem).Run();


                using (StreamWriter writer = new StreamWriter("Outputs\\dynamic_weight_output.txt", true))
                {
                    writer.WriteLine(val);
                }
            }
        }
        private void RunConstantPartitionIntegerCoverage(RunningTest runningTest)
        {
            var sampleLength = Convert.ToInt32(runningTest.Input);
            foreach (var binaryTestItem in binaryTestData)
            {
                var val = new Randomness.ConstantPartitionIntegerCoverage.IntegerCoverageAlgorithm(sampleLength, "Inputs\\partition_integer_coverage_input.txt", binaryTestItem).Run();

                using (StreamWriter writer = new StreamWriter("Outputs\\partition_integer_coverage_output.txt", true))
                {
                    writer.WriteLine(val);
                }
            }
        }
        private void RunConstantPartitionLinearComplexity(RunningTest runningTest)
        {
            var sampleLength = Convert.ToInt32(runningTest.Input);
            foreach (var binaryTestItem in binaryTestData)
            {
                // Here the piece comes before the input file path, unlike the dynamic tests.
                var val = new Randomness.ConstantPartitionLinearComplexity.ConstantPartitionLCAlgorithm(sampleLength, binaryTestItem, "Inputs\\constant_partition_LC_input.txt").Run();

                using (StreamWriter writer = new StreamWriter("Outputs\\constant_partition_LC_output.txt", true))
                {
                    writer.WriteLine(val);
                }
            }
        }
        private void RunConstantPartitionRun(RunningTest runningTest)
        {
            var modValue = Convert.ToInt32(runningTest.Input);

            foreach (var binaryTestItem in binaryTestData)
            {
                // The argument order is piece, then the mod value, then the input file path.
                var run = new Randomness.ConstantPartitionRun.ConstantPartionRunAlgorithm(binaryTestItem, modValue, "Inputs\\constant_partition_run_input.txt").Run();

                using (StreamWriter writer = new StreamWriter("Outputs\\constant_partition_run_output.txt", true))
                {
                    writer.WriteLine(run);
                }
            }
        }
        private void RunPartitionWeight(RunningTest runningTest)
        {
            var modValue = Convert.ToInt32(runningTest.Input);
            foreach (var binaryTestItem in binaryTestData)
            {
                var weight = new Randomness.ConstantPartitionWeight.ConstantPartitionWeightAlgorithm(binaryTestItem, modValue, "Inputs\\constant_partition_weight_input.txt").Run();

                using (StreamWriter writer = new StreamWriter("Outputs\\constant_partition_weight_output.txt", true))
                {
                    writer.WriteLine(weight);
                }
            }
        }
        private void RunOnePieceAutoCorrelation(RunningTest runningTest)
        {
            var sampleLength = Convert.ToInt32(runningTest.Input);
            foreach (var binaryTestItem in binaryTestData)
            {
                var valuesLst = new Randomness.OnePieceAutoCorrelation.OnePieceAutoCorrelationAlgorithm(sampleLength, binaryTestItem).Run();

                // Every value in the returned list is written on its own line, so one piece adds
                // as many lines as the list has entries, not a single line.
                using (StreamWriter writer = new StreamWriter("Outputs\\auto_corelation_output.txt", true))
                {
                    foreach (var val in valuesLst)
                    {
                        writer.WriteLine(val);
                    }
                }
            }
        }
        private void RunOnePieceGolombRun(RunningTest runningTest)
        {
            var sampleLength = Convert.ToInt32(runningTest.Input);

            foreach (var binaryTestItem in binaryTestData)
            {
                // Receives only the piece and the input file path.
                var val = new Randomness.OnePieceGolombRun.OnePieceGolombRunAlgorithm(binaryTestItem, "Inputs\\golomb_run_input.txt").Run();
                using (StreamWriter writer = new StreamWriter("Outputs\\one_piece_golomb_run_output.txt", true))
                {
                    writer.WriteLine(val);
                }
            }

        }
        /// <summary>
        /// Writes only PValue from each piece's output.
        /// </summary>
        private void RunOnePieceTotalRun(RunningTest runningTest)
        {
            var sampleLength = Convert.ToInt32(runningTest.Input);
            foreach (var binaryTestItem in binaryTestData)
            {
                // Only PValue is taken from the returned OnePieceRunOutput.
                OnePieceRunOutput output = new Randomness.OnePieceTotalRun.OnePieceTotalRunAlgorithm(binaryTestItem).Run();

                using (StreamWriter writer = new StreamWriter("Outputs\\one_piece_run_output.txt", true))
                {
                    writer.WriteLine(output.PValue);
                }
            }
        }
        private void RunOnePieceWeight(RunningTest runningTest)
        {
            var sampleLength = Convert.ToInt32(runningTest.Input);
            foreach (var binaryTestItem in binaryTestData)
            {
                // The weight algorithm is built from the piece alone.
                var weight = new Randomness.OnePieceWeight.OnepieceWeightAlgorithm(binaryTestItem).Run();

                using (StreamWriter writer = new StreamWriter("Outputs\\one_piece_weight_output.txt", true))
                {
                    writer.WriteLine(weight);
                }
            }
        }
        private void SliceBinaryData(string line)
        {
            // Replaces the previous run's pieces instead of adding to them.
            binaryTestData = new List<string>();
            for (int i = 0; i < line.Length; i += testDataLength)
            {
                // Only full-length pieces are kept, and any leftover tail is dropped. For example,
                // with a length of 10 and a testDataLength of 4, pieces start at 0 and 4; at i =
                // 8, 8 + 4 = 12 > 10, so the last two characters are discarded.
                if (i <= line.Length && i + testDataLength <= line.Length)
                {
                    string binary = line.Substring(i, testDataLength);
                    binaryTestData.Add(binary);
                }
            }
        }
        #endregion
    }
}
