namespace Randomess.UI
{
    partial class RandomnessMainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.InputGroupBox = new System.Windows.Forms.GroupBox();
            this.DeleteOutputFilesButton = new System.Windows.Forms.Button();
            this.InputUploadButton = new System.Windows.Forms.Button();
            this.NumberOfPiecesTextBox = new System.Windows.Forms.TextBox();
            this.NumberOfPiecesLabel = new System.Windows.Forms.Label();
            this.TestDataLengthTextBox = new System.Windows.Forms.TextBox();
            this.DataLengthLabel = new System.Windows.Forms.Label();
            this.TotalBitLengthLabel = new System.Windows.Forms.Label();
            this.FilePathLabel = new System.Windows.Forms.Label();
            this.FileNameLabel = new System.Windows.Forms.Label();
            this.InputOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ReadingFileBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.OnePieceTestGroupBox = new System.Windows.Forms.GroupBox();
            this.AutoCorrelationTextBoxInput = new System.Windows.Forms.TextBox();
            this.OnePieceAutoCorrelationCheckBox = new System.Windows.Forms.CheckBox();
            this.OnePieceGolombRunCheckBox = new System.Windows.Forms.CheckBox();
            this.OnePieceTotalRunCheckBox = new System.Windows.Forms.CheckBox();
            this.OnePieceWeightCheckBox = new System.Windows.Forms.CheckBox();
            this.ConstantPartitionTestGroupBox = new System.Windows.Forms.GroupBox();
            this.ConstantPartitionIntegerCoverageTextBox = new System.Windows.Forms.TextBox();
            this.ConstantPartitionLinearComplexityTextBox = new System.Windows.Forms.TextBox();
            this.ConstantPartitionRunTextBox = new System.Windows.Forms.TextBox();
            this.ConstantPartitionWeightInputTextBox = new System.Windows.Forms.TextBox();
            this.ConstantPartitionIntegerCoverageCheckBox = new System.Windows.Forms.CheckBox();
            this.ConstantPartitionLinearComplexityCheckBox = new System.Windows.Forms.CheckBox();
            this.ConstantPartitionRunCheckBox = new System.Windows.Forms.CheckBox();
            this.ConstantPartitionWeightCheckBox = new System.Windows.Forms.CheckBox();
            this.DynamicTestsGroupBox = new System.Windows.Forms.GroupBox();
            this.DynamicIndexPointCoincidenceTextBox = new System.Windows.Forms.TextBox();
            this.DynamicIntegerCollisionTextBox = new System.Windows.Forms.TextBox();
            this.DynamicIntegerSaturationTextBox = new System.Windows.Forms.TextBox();
            this.DynamicLinearComplexityTextBox = new System.Windows.Forms.TextBox();
            this.DynamicRunTextBox = new System.Windows.Forms.TextBox();
            this.DynamicWeightTextBox = new System.Windows.Forms.TextBox();
            this.DynamicIndexPointCoincidenceCheckBox = new System.Windows.Forms.CheckBox();
            this.DynamicIntegerSaturationCheckBox = new System.Windows.Forms.CheckBox();
            this.DynamicLinearComplexityCheckBox = new System.Windows.Forms.CheckBox();
            this.DynamicIntegerCollisionCheckBox = new System.Windows.Forms.CheckBox();
            this.DynamicRunCheckBox = new System.Windows.Forms.CheckBox();
            this.DynamicWeightCheckBox = new System.Windows.Forms.CheckBox();
            this.RunSelectedAlgorithmButton = new System.Windows.Forms.Button();
            this.RunningAlgorithmLabel = new System.Windows.Forms.Label();
            this.RunSelectedAlgorithmBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.InputGroupBox.SuspendLayout();
            this.OnePieceTestGroupBox.SuspendLayout();
            this.ConstantPartitionTestGroupBox.SuspendLayout();
            this.DynamicTestsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // InputGroupBox
            // 
            this.InputGroupBox.Controls.Add(this.DeleteOutputFilesButton);
            this.InputGroupBox.Controls.Add(this.InputUploadButton);
            this.InputGroupBox.Controls.Add(this.NumberOfPiecesTextBox);
            this.InputGroupBox.Controls.Add(this.NumberOfPiecesLabel);
            this.InputGroupBox.Controls.Add(this.TestDataLengthTextBox);
            this.InputGroupBox.Controls.Add(this.DataLengthLabel);
            this.InputGroupBox.Controls.Add(this.TotalBitLengthLabel);
            this.InputGroupBox.Controls.Add(this.FilePathLabel);
            this.InputGroupBox.Controls.Add(this.FileNameLabel);
            this.InputGroupBox.Location = new System.Drawing.Point(12, 12);
            this.InputGroupBox.Name = "InputGroupBox";
            this.InputGroupBox.Size = new System.Drawing.Size(828, 243);
            this.InputGroupBox.TabIndex = 0;
            this.InputGroupBox.TabStop = false;
            this.InputGroupBox.Text = "Inputs";
            // 
            // DeleteOutputFilesButton
            // 
            this.DeleteOutputFilesButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.DeleteOutputFilesButton.ForeColor = System.Drawing.Color.Red;
            this.DeleteOutputFilesButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DeleteOutputFilesButton.Location = new System.Drawing.Point(402, 175);
            this.DeleteOutputFilesButton.Name = "DeleteOutputFilesButton";
            this.DeleteOutputFilesButton.Size = new System.Drawing.Size(211, 41);
            this.DeleteOutputFilesButton.TabIndex = 5;
            this.DeleteOutputFilesButton.Text = "Delete Output Files";
            this.DeleteOutputFilesButton.UseVisualStyleBackColor = true;
            this.DeleteOutputFilesButton.Click += new System.EventHandler(this.DeleteOutputFilesButton_Click);
            // 
            // InputUploadButton
            // 
            this.InputUploadButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.InputUploadButton.ForeColor = System.Drawing.Color.DarkGreen;
            this.InputUploadButton.Location = new System.Drawing.Point(632, 175);
            this.InputUploadButton.Name = "InputUploadButton";
            this.InputUploadButton.Size = new System.Drawing.Size(182, 41);
            this.InputUploadButton.TabIndex = 4;
            this.InputUploadButton.Text = "Select Input File";
            this.InputUploadButton.UseVisualStyleBackColor = true;
            this.InputUploadButton.Click += new System.EventHandler(this.InputUploadButton_Click);
            // 
            // NumberOfPiecesTextBox
            // 
            this.NumberOfPiecesTextBox.Location = new System.Drawing.Point(150, 187);
            this.NumberOfPiecesTextBox.Name = "NumberOfPiecesTextBox";
            this.NumberOfPiecesTextBox.Size = new System.Drawing.Size(188, 25);
            this.NumberOfPiecesTextBox.TabIndex = 1;
            // 
            // NumberOfPiecesLabel
            // 
            this.NumberOfPiecesLabel.AutoSize = true;
            this.NumberOfPiecesLabel.Location = new System.Drawing.Point(14, 187);
            this.NumberOfPiecesLabel.Name = "NumberOfPiecesLabel";
            this.NumberOfPiecesLabel.Size = new System.Drawing.Size(122, 19);
            this.NumberOfPiecesLabel.TabIndex = 3;
            this.NumberOfPiecesLabel.Text = "Number Of Pieces:";
            // 
            // TestDataLengthTextBox
            // 
            this.TestDataLengthTextBox.Location = new System.Drawing.Point(150, 142);
            this.TestDataLengthTextBox.Name = "TestDataLengthTextBox";
            this.TestDataLengthTextBox.Size = new System.Drawing.Size(188, 25);
            this.TestDataLengthTextBox.TabIndex = 2;
            // 
            // DataLengthLabel
            // 
            this.DataLengthLabel.AutoSize = true;
            this.DataLengthLabel.Location = new System.Drawing.Point(13, 145);
            this.DataLengthLabel.Name = "DataLengthLabel";
            this.DataLengthLabel.Size = new System.Drawing.Size(116, 19);
            this.DataLengthLabel.TabIndex = 1;
            this.DataLengthLabel.Text = "Test Data Length:";
            // 
            // TotalBitLengthLabel
            // 
            this.TotalBitLengthLabel.AutoSize = true;
            this.TotalBitLengthLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.TotalBitLengthLabel.ForeColor = System.Drawing.Color.Maroon;
            this.TotalBitLengthLabel.Location = new System.Drawing.Point(13, 110);
            this.TotalBitLengthLabel.Name = "TotalBitLengthLabel";
            this.TotalBitLengthLabel.Size = new System.Drawing.Size(117, 19);
            this.TotalBitLengthLabel.TabIndex = 1;
            this.TotalBitLengthLabel.Text = "Total Bit Length:";
            // 
            // FilePathLabel
            // 
            this.FilePathLabel.AutoSize = true;
            this.FilePathLabel.Location = new System.Drawing.Point(13, 71);
            this.FilePathLabel.Name = "FilePathLabel";
            this.FilePathLabel.Size = new System.Drawing.Size(64, 19);
            this.FilePathLabel.TabIndex = 1;
            this.FilePathLabel.Text = "File Path:";
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.AutoSize = true;
            this.FileNameLabel.Location = new System.Drawing.Point(13, 31);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new System.Drawing.Size(72, 19);
            this.FileNameLabel.TabIndex = 0;
            this.FileNameLabel.Text = "File Name:";
            // 
            // ReadingFileBackgroundWorker
            // 
            this.ReadingFileBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReadingFileBackgroundWorker_DoWork);
            this.ReadingFileBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ReadingFileBackgroundWorker_ProgressChanged);
            this.ReadingFileBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ReadingFileBackgroundWorker_RunWorkerCompleted);
            // 
            // OnePieceTestGroupBox
            // 
            this.OnePieceTestGroupBox.Controls.Add(this.AutoCorrelationTextBoxInput);
            this.OnePieceTestGroupBox.Controls.Add(this.OnePieceAutoCorrelationCheckBox);
            this.OnePieceTestGroupBox.Controls.Add(this.OnePieceGolombRunCheckBox);
            this.OnePieceTestGroupBox.Controls.Add(this.OnePieceTotalRunCheckBox);
            this.OnePieceTestGroupBox.Controls.Add(this.OnePieceWeightCheckBox);
            this.OnePieceTestGroupBox.Location = new System.Drawing.Point(12, 261);
            this.OnePieceTestGroupBox.Name = "OnePieceTestGroupBox";
            this.OnePieceTestGroupBox.Size = new System.Drawing.Size(247, 335);
            this.OnePieceTestGroupBox.TabIndex = 1;
            this.OnePieceTestGroupBox.TabStop = false;
            this.OnePieceTestGroupBox.Text = "One Piece Tests";
            // 
            // AutoCorrelationTextBoxInput
            // 
            this.AutoCorrelationTextBoxInput.Enabled = false;
            this.AutoCorrelationTextBoxInput.Location = new System.Drawing.Point(192, 174);
            this.AutoCorrelationTextBoxInput.Name = "AutoCorrelationTextBoxInput";
            this.AutoCorrelationTextBoxInput.Size = new System.Drawing.Size(36, 25);
            this.AutoCorrelationTextBoxInput.TabIndex = 4;
            this.AutoCorrelationTextBoxInput.Tag = "3";
            this.AutoCorrelationTextBoxInput.Text = "256";
            // 
            // OnePieceAutoCorrelationCheckBox
            // 
            this.OnePieceAutoCorrelationCheckBox.AutoSize = true;
            this.OnePieceAutoCorrelationCheckBox.Location = new System.Drawing.Point(6, 174);
            this.OnePieceAutoCorrelationCheckBox.Name = "OnePieceAutoCorrelationCheckBox";
            this.OnePieceAutoCorrelationCheckBox.Size = new System.Drawing.Size(180, 23);
            this.OnePieceAutoCorrelationCheckBox.TabIndex = 3;
            this.OnePieceAutoCorrelationCheckBox.Tag = "3";
            this.OnePieceAutoCorrelationCheckBox.Text = "Auto Correlation - Input:";
            this.OnePieceAutoCorrelationCheckBox.UseVisualStyleBackColor = true;
            // 
            // OnePieceGolombRunCheckBox
            // 
            this.OnePieceGolombRunCheckBox.AutoSize = true;
            this.OnePieceGolombRunCheckBox.Location = new System.Drawing.Point(6, 125);
            this.OnePieceGolombRunCheckBox.Name = "OnePieceGolombRunCheckBox";
            this.OnePieceGolombRunCheckBox.Size = new System.Drawing.Size(105, 23);
            this.OnePieceGolombRunCheckBox.TabIndex = 2;
            this.OnePieceGolombRunCheckBox.Tag = "2";
            this.OnePieceGolombRunCheckBox.Text = "Golomb Run";
            this.OnePieceGolombRunCheckBox.UseVisualStyleBackColor = true;
            // 
            // OnePieceTotalRunCheckBox
            // 
            this.OnePieceTotalRunCheckBox.AutoSize = true;
            this.OnePieceTotalRunCheckBox.Location = new System.Drawing.Point(6, 80);
            this.OnePieceTotalRunCheckBox.Name = "OnePieceTotalRunCheckBox";
            this.OnePieceTotalRunCheckBox.Size = new System.Drawing.Size(85, 23);
            this.OnePieceTotalRunCheckBox.TabIndex = 1;
            this.OnePieceTotalRunCheckBox.Tag = "1";
            this.OnePieceTotalRunCheckBox.Text = "Total Run";
            this.OnePieceTotalRunCheckBox.UseVisualStyleBackColor = true;
            // 
            // OnePieceWeightCheckBox
            // 
            this.OnePieceWeightCheckBox.AutoSize = true;
            this.OnePieceWeightCheckBox.Location = new System.Drawing.Point(6, 33);
            this.OnePieceWeightCheckBox.Name = "OnePieceWeightCheckBox";
            this.OnePieceWeightCheckBox.Size = new System.Drawing.Size(71, 23);
            this.OnePieceWeightCheckBox.TabIndex = 0;
            this.OnePieceWeightCheckBox.Tag = "0";
            this.OnePieceWeightCheckBox.Text = "Weight";
            this.OnePieceWeightCheckBox.UseVisualStyleBackColor = true;
            // 
            // ConstantPartitionTestGroupBox
            // 
            this.ConstantPartitionTestGroupBox.Controls.Add(this.ConstantPartitionIntegerCoverageTextBox);
            this.ConstantPartitionTestGroupBox.Controls.Add(this.ConstantPartitionLinearComplexityTextBox);
            this.ConstantPartitionTestGroupBox.Controls.Add(this.ConstantPartitionRunTextBox);
            this.ConstantPartitionTestGroupBox.Controls.Add(this.ConstantPartitionWeightInputTextBox);
            this.ConstantPartitionTestGroupBox.Controls.Add(this.ConstantPartitionIntegerCoverageCheckBox);
            this.ConstantPartitionTestGroupBox.Controls.Add(this.ConstantPartitionLinearComplexityCheckBox);
            this.ConstantPartitionTestGroupBox.Controls.Add(this.ConstantPartitionRunCheckBox);
            this.ConstantPartitionTestGroupBox.Controls.Add(this.ConstantPartitionWeightCheckBox);
            this.ConstantPartitionTestGroupBox.Location = new System.Drawing.Point(265, 261);
            this.ConstantPartitionTestGroupBox.Name = "ConstantPartitionTestGroupBox";
            this.ConstantPartitionTestGroupBox.Size = new System.Drawing.Size(262, 335);
            this.ConstantPartitionTestGroupBox.TabIndex = 2;
            this.ConstantPartitionTestGroupBox.TabStop = false;
            this.ConstantPartitionTestGroupBox.Text = "Constant Partition Tests";
            // 
            // ConstantPartitionIntegerCoverageTextBox
            // 
            this.ConstantPartitionIntegerCoverageTextBox.Enabled = false;
            this.ConstantPartitionIntegerCoverageTextBox.Location = new System.Drawing.Point(199, 173);
            this.ConstantPartitionIntegerCoverageTextBox.Name = "ConstantPartitionIntegerCoverageTextBox";
            this.ConstantPartitionIntegerCoverageTextBox.Size = new System.Drawing.Size(38, 25);
            this.ConstantPartitionIntegerCoverageTextBox.TabIndex = 7;
            this.ConstantPartitionIntegerCoverageTextBox.Tag = "7";
            this.ConstantPartitionIntegerCoverageTextBox.Text = "8";
            // 
            // ConstantPartitionLinearComplexityTextBox
            // 
            this.ConstantPartitionLinearComplexityTextBox.Enabled = false;
            this.ConstantPartitionLinearComplexityTextBox.Location = new System.Drawing.Point(199, 124);
            this.ConstantPartitionLinearComplexityTextBox.Name = "ConstantPartitionLinearComplexityTextBox";
            this.ConstantPartitionLinearComplexityTextBox.Size = new System.Drawing.Size(38, 25);
            this.ConstantPartitionLinearComplexityTextBox.TabIndex = 6;
            this.ConstantPartitionLinearComplexityTextBox.Tag = "6";
            this.ConstantPartitionLinearComplexityTextBox.Text = "256";
            // 
            // ConstantPartitionRunTextBox
            // 
            this.ConstantPartitionRunTextBox.Enabled = false;
            this.ConstantPartitionRunTextBox.Location = new System.Drawing.Point(133, 80);
            this.ConstantPartitionRunTextBox.Name = "ConstantPartitionRunTextBox";
            this.ConstantPartitionRunTextBox.Size = new System.Drawing.Size(38, 25);
            this.ConstantPartitionRunTextBox.TabIndex = 5;
            this.ConstantPartitionRunTextBox.Tag = "5";
            this.ConstantPartitionRunTextBox.Text = "256";
            // 
            // ConstantPartitionWeightInputTextBox
            // 
            this.ConstantPartitionWeightInputTextBox.Enabled = false;
            this.ConstantPartitionWeightInputTextBox.Location = new System.Drawing.Point(133, 33);
            this.ConstantPartitionWeightInputTextBox.Name = "ConstantPartitionWeightInputTextBox";
            this.ConstantPartitionWeightInputTextBox.Size = new System.Drawing.Size(38, 25);
            this.ConstantPartitionWeightInputTextBox.TabIndex = 4;
            this.ConstantPartitionWeightInputTextBox.Tag = "4";
            this.ConstantPartitionWeightInputTextBox.Text = "256";
            // 
            // ConstantPartitionIntegerCoverageCheckBox
            // 
            this.ConstantPartitionIntegerCoverageCheckBox.AutoSize = true;
            this.ConstantPartitionIntegerCoverageCheckBox.Location = new System.Drawing.Point(6, 174);
            this.ConstantPartitionIntegerCoverageCheckBox.Name = "ConstantPartitionIntegerCoverageCheckBox";
            this.ConstantPartitionIntegerCoverageCheckBox.Size = new System.Drawing.Size(184, 23);
            this.ConstantPartitionIntegerCoverageCheckBox.TabIndex = 3;
            this.ConstantPartitionIntegerCoverageCheckBox.Tag = "7";
            this.ConstantPartitionIntegerCoverageCheckBox.Text = "Integer Coverage - Input:";
            this.ConstantPartitionIntegerCoverageCheckBox.UseVisualStyleBackColor = true;
            // 
            // ConstantPartitionLinearComplexityCheckBox
            // 
            this.ConstantPartitionLinearComplexityCheckBox.AutoSize = true;
            this.ConstantPartitionLinearComplexityCheckBox.Location = new System.Drawing.Point(6, 125);
            this.ConstantPartitionLinearComplexityCheckBox.Name = "ConstantPartitionLinearComplexityCheckBox";
            this.ConstantPartitionLinearComplexityCheckBox.Size = new System.Drawing.Size(187, 23);
            this.ConstantPartitionLinearComplexityCheckBox.TabIndex = 2;
            this.ConstantPartitionLinearComplexityCheckBox.Tag = "6";
            this.ConstantPartitionLinearComplexityCheckBox.Text = "Linear Complexity - Input:";
            this.ConstantPartitionLinearComplexityCheckBox.UseVisualStyleBackColor = true;
            // 
            // ConstantPartitionRunCheckBox
            // 
            this.ConstantPartitionRunCheckBox.AutoSize = true;
            this.ConstantPartitionRunCheckBox.Location = new System.Drawing.Point(6, 80);
            this.ConstantPartitionRunCheckBox.Name = "ConstantPartitionRunCheckBox";
            this.ConstantPartitionRunCheckBox.Size = new System.Drawing.Size(102, 23);
            this.ConstantPartitionRunCheckBox.TabIndex = 1;
            this.ConstantPartitionRunCheckBox.Tag = "5";
            this.ConstantPartitionRunCheckBox.Text = "Run - Input:";
            this.ConstantPartitionRunCheckBox.UseVisualStyleBackColor = true;
            // 
            // ConstantPartitionWeightCheckBox
            // 
            this.ConstantPartitionWeightCheckBox.AutoSize = true;
            this.ConstantPartitionWeightCheckBox.Location = new System.Drawing.Point(6, 33);
            this.ConstantPartitionWeightCheckBox.Name = "ConstantPartitionWeightCheckBox";
            this.ConstantPartitionWeightCheckBox.Size = new System.Drawing.Size(121, 23);
            this.ConstantPartitionWeightCheckBox.TabIndex = 0;
            this.ConstantPartitionWeightCheckBox.Tag = "4";
            this.ConstantPartitionWeightCheckBox.Text = "Weight - Input:";
            this.ConstantPartitionWeightCheckBox.UseVisualStyleBackColor = true;
            // 
            // DynamicTestsGroupBox
            // 
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicIndexPointCoincidenceTextBox);
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicIntegerCollisionTextBox);
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicIntegerSaturationTextBox);
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicLinearComplexityTextBox);
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicRunTextBox);
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicWeightTextBox);
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicIndexPointCoincidenceCheckBox);
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicIntegerSaturationCheckBox);
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicLinearComplexityCheckBox);
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicIntegerCollisionCheckBox);
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicRunCheckBox);
            this.DynamicTestsGroupBox.Controls.Add(this.DynamicWeightCheckBox);
            this.DynamicTestsGroupBox.Location = new System.Drawing.Point(533, 261);
            this.DynamicTestsGroupBox.Name = "DynamicTestsGroupBox";
            this.DynamicTestsGroupBox.Size = new System.Drawing.Size(307, 335);
            this.DynamicTestsGroupBox.TabIndex = 3;
            this.DynamicTestsGroupBox.TabStop = false;
            this.DynamicTestsGroupBox.Text = "Dynamic Tests";
            // 
            // DynamicIndexPointCoincidenceTextBox
            // 
            this.DynamicIndexPointCoincidenceTextBox.Enabled = false;
            this.DynamicIndexPointCoincidenceTextBox.Location = new System.Drawing.Point(238, 257);
            this.DynamicIndexPointCoincidenceTextBox.Name = "DynamicIndexPointCoincidenceTextBox";
            this.DynamicIndexPointCoincidenceTextBox.Size = new System.Drawing.Size(33, 25);
            this.DynamicIndexPointCoincidenceTextBox.TabIndex = 15;
            this.DynamicIndexPointCoincidenceTextBox.Tag = "13";
            this.DynamicIndexPointCoincidenceTextBox.Text = "8";
            // 
            // DynamicIntegerCollisionTextBox
            // 
            this.DynamicIntegerCollisionTextBox.Enabled = false;
            this.DynamicIntegerCollisionTextBox.Location = new System.Drawing.Point(199, 213);
            this.DynamicIntegerCollisionTextBox.Name = "DynamicIntegerCollisionTextBox";
            this.DynamicIntegerCollisionTextBox.Size = new System.Drawing.Size(33, 25);
            this.DynamicIntegerCollisionTextBox.TabIndex = 14;
            this.DynamicIntegerCollisionTextBox.Tag = "12";
            this.DynamicIntegerCollisionTextBox.Text = "8";
            // 
            // DynamicIntegerSaturationTextBox
            // 
            this.DynamicIntegerSaturationTextBox.Enabled = false;
            this.DynamicIntegerSaturationTextBox.Location = new System.Drawing.Point(199, 174);
            this.DynamicIntegerSaturationTextBox.Name = "DynamicIntegerSaturationTextBox";
            this.DynamicIntegerSaturationTextBox.Size = new System.Drawing.Size(33, 25);
            this.DynamicIntegerSaturationTextBox.TabIndex = 13;
            this.DynamicIntegerSaturationTextBox.Tag = "11";
            this.DynamicIntegerSaturationTextBox.Text = "8";
            // 
            // DynamicLinearComplexityTextBox
            // 
            this.DynamicLinearComplexityTextBox.Enabled = false;
            this.DynamicLinearComplexityTextBox.Location = new System.Drawing.Point(199, 124);
            this.DynamicLinearComplexityTextBox.Name = "DynamicLinearComplexityTextBox";
            this.DynamicLinearComplexityTextBox.Size = new System.Drawing.Size(33, 25);
            this.DynamicLinearComplexityTextBox.TabIndex = 12;
            this.DynamicLinearComplexityTextBox.Tag = "10";
            this.DynamicLinearComplexityTextBox.Text = "128";
            // 
            // DynamicRunTextBox
            // 
            this.DynamicRunTextBox.Enabled = false;
            this.DynamicRunTextBox.Location = new System.Drawing.Point(124, 78);
            this.DynamicRunTextBox.Name = "DynamicRunTextBox";
            this.DynamicRunTextBox.Size = new System.Drawing.Size(33, 25);
            this.DynamicRunTextBox.TabIndex = 11;
            this.DynamicRunTextBox.Tag = "9";
            this.DynamicRunTextBox.Text = "128";
            // 
            // DynamicWeightTextBox
            // 
            this.DynamicWeightTextBox.Enabled = false;
            this.DynamicWeightTextBox.Location = new System.Drawing.Point(124, 33);
            this.DynamicWeightTextBox.Name = "DynamicWeightTextBox";
            this.DynamicWeightTextBox.Size = new System.Drawing.Size(33, 25);
            this.DynamicWeightTextBox.TabIndex = 10;
            this.DynamicWeightTextBox.Tag = "8";
            this.DynamicWeightTextBox.Text = "128";
            // 
            // DynamicIndexPointCoincidenceCheckBox
            // 
            this.DynamicIndexPointCoincidenceCheckBox.AutoSize = true;
            this.DynamicIndexPointCoincidenceCheckBox.Location = new System.Drawing.Point(6, 258);
            this.DynamicIndexPointCoincidenceCheckBox.Name = "DynamicIndexPointCoincidenceCheckBox";
            this.DynamicIndexPointCoincidenceCheckBox.Size = new System.Drawing.Size(226, 23);
            this.DynamicIndexPointCoincidenceCheckBox.TabIndex = 9;
            this.DynamicIndexPointCoincidenceCheckBox.Tag = "13";
            this.DynamicIndexPointCoincidenceCheckBox.Text = "Index Point Coincidience - Input:";
            this.DynamicIndexPointCoincidenceCheckBox.UseVisualStyleBackColor = true;
            // 
            // DynamicIntegerSaturationCheckBox
            // 
            this.DynamicIntegerSaturationCheckBox.AutoSize = true;
            this.DynamicIntegerSaturationCheckBox.Location = new System.Drawing.Point(6, 174);
            this.DynamicIntegerSaturationCheckBox.Name = "DynamicIntegerSaturationCheckBox";
            this.DynamicIntegerSaturationCheckBox.Size = new System.Drawing.Size(189, 23);
            this.DynamicIntegerSaturationCheckBox.TabIndex = 8;
            this.DynamicIntegerSaturationCheckBox.Tag = "11";
            this.DynamicIntegerSaturationCheckBox.Text = "Integer Saturation - Input:";
            this.DynamicIntegerSaturationCheckBox.UseVisualStyleBackColor = true;
            // 
            // DynamicLinearComplexityCheckBox
            // 
            this.DynamicLinearComplexityCheckBox.AutoSize = true;
            this.DynamicLinearComplexityCheckBox.Location = new System.Drawing.Point(6, 125);
            this.DynamicLinearComplexityCheckBox.Name = "DynamicLinearComplexityCheckBox";
            this.DynamicLinearComplexityCheckBox.Size = new System.Drawing.Size(187, 23);
            this.DynamicLinearComplexityCheckBox.TabIndex = 7;
            this.DynamicLinearComplexityCheckBox.Tag = "10";
            this.DynamicLinearComplexityCheckBox.Text = "Linear Complexity - Input:";
            this.DynamicLinearComplexityCheckBox.UseVisualStyleBackColor = true;
            // 
            // DynamicIntegerCollisionCheckBox
            // 
            this.DynamicIntegerCollisionCheckBox.AutoSize = true;
            this.DynamicIntegerCollisionCheckBox.Location = new System.Drawing.Point(6, 214);
            this.DynamicIntegerCollisionCheckBox.Name = "DynamicIntegerCollisionCheckBox";
            this.DynamicIntegerCollisionCheckBox.Size = new System.Drawing.Size(177, 23);
            this.DynamicIntegerCollisionCheckBox.TabIndex = 6;
            this.DynamicIntegerCollisionCheckBox.Tag = "12";
            this.DynamicIntegerCollisionCheckBox.Text = "Integer Collision - Input:";
            this.DynamicIntegerCollisionCheckBox.UseVisualStyleBackColor = true;
            // 
            // DynamicRunCheckBox
            // 
            this.DynamicRunCheckBox.AutoSize = true;
            this.DynamicRunCheckBox.Location = new System.Drawing.Point(6, 80);
            this.DynamicRunCheckBox.Name = "DynamicRunCheckBox";
            this.DynamicRunCheckBox.Size = new System.Drawing.Size(102, 23);
            this.DynamicRunCheckBox.TabIndex = 5;
            this.DynamicRunCheckBox.Tag = "9";
            this.DynamicRunCheckBox.Text = "Run - Input:";
            this.DynamicRunCheckBox.UseVisualStyleBackColor = true;
            // 
            // DynamicWeightCheckBox
            // 
            this.DynamicWeightCheckBox.AutoSize = true;
            this.DynamicWeightCheckBox.Location = new System.Drawing.Point(6, 33);
            this.DynamicWeightCheckBox.Name = "DynamicWeightCheckBox";
            this.DynamicWeightCheckBox.Size = new System.Drawing.Size(121, 23);
            this.DynamicWeightCheckBox.TabIndex = 4;
            this.DynamicWeightCheckBox.Tag = "8";
            this.DynamicWeightCheckBox.Text = "Weight - Input:";
            this.DynamicWeightCheckBox.UseVisualStyleBackColor = true;
            // 
            // RunSelectedAlgorithmButton
            // 
            this.RunSelectedAlgorithmButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.RunSelectedAlgorithmButton.ForeColor = System.Drawing.Color.RoyalBlue;
            this.RunSelectedAlgorithmButton.Location = new System.Drawing.Point(631, 604);
            this.RunSelectedAlgorithmButton.Name = "RunSelectedAlgorithmButton";
            this.RunSelectedAlgorithmButton.Size = new System.Drawing.Size(209, 39);
            this.RunSelectedAlgorithmButton.TabIndex = 4;
            this.RunSelectedAlgorithmButton.Text = "Start Selected Tests";
            this.RunSelectedAlgorithmButton.UseVisualStyleBackColor = true;
            this.RunSelectedAlgorithmButton.Click += new System.EventHandler(this.RunSelectedAlgorithmButton_Click);
            // 
            // RunningAlgorithmLabel
            // 
            this.RunningAlgorithmLabel.AutoSize = true;
            this.RunningAlgorithmLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.RunningAlgorithmLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.RunningAlgorithmLabel.Location = new System.Drawing.Point(12, 615);
            this.RunningAlgorithmLabel.Name = "RunningAlgorithmLabel";
            this.RunningAlgorithmLabel.Size = new System.Drawing.Size(131, 19);
            this.RunningAlgorithmLabel.TabIndex = 5;
            this.RunningAlgorithmLabel.Text = "RunningAlgorithm";
            // 
            // RunSelectedAlgorithmBackgroundWorker
            // 
            this.RunSelectedAlgorithmBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RunSelectedAlgorithmBackgroundWorker_DoWork);
            this.RunSelectedAlgorithmBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.RunSelectedAlgorithmBackgroundWorker_ProgressChanged);
            this.RunSelectedAlgorithmBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.RunSelectedAlgorithmBackgroundWorker_RunWorkerCompleted);
            // 
            // RandomnessMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 655);
            this.Controls.Add(this.RunningAlgorithmLabel);
            this.Controls.Add(this.RunSelectedAlgorithmButton);
            this.Controls.Add(this.DynamicTestsGroupBox);
            this.Controls.Add(this.ConstantPartitionTestGroupBox);
            this.Controls.Add(this.OnePieceTestGroupBox);
            this.Controls.Add(this.InputGroupBox);
            this.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RandomnessMainForm";
            this.Text = "Randomness UI - Alex Sample";
            this.InputGroupBox.ResumeLayout(false);
            this.InputGroupBox.PerformLayout();
            this.OnePieceTestGroupBox.ResumeLayout(false);
            this.OnePieceTestGroupBox.PerformLayout();
            this.ConstantPartitionTestGroupBox.ResumeLayout(false);
            this.ConstantPartitionTestGroupBox.PerformLayout();
            this.DynamicTestsGroupBox.ResumeLayout(false);
            this.DynamicTestsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox InputGroupBox;
        private System.Windows.Forms.Label FileNameLabel;
        private System.Windows.Forms.Label FilePathLabel;
        private System.Windows.Forms.Label TotalBitLengthLabel;
        private System.Windows.Forms.Label DataLengthLabel;
        private System.Windows.Forms.Label NumberOfPiecesLabel;
        private System.Windows.Forms.TextBox TestDataLengthTextBox;
        private System.Windows.Forms.TextBox NumberOfPiecesTextBox;
        private System.Windows.Forms.Button DeleteOutputFilesButton;
        private System.Windows.Forms.Button InputUploadButton;
        private System.Windows.Forms.OpenFileDialog InputOpenFileDialog;
        private System.ComponentModel.BackgroundWorker ReadingFileBackgroundWorker;
        private System.Windows.Forms.GroupBox OnePieceTestGroupBox;
        private System.Windows.Forms.GroupBox DynamicTestsGroupBox;
        private System.Windows.Forms.GroupBox ConstantPartitionTestGroupBox;
        private System.Windows.Forms.Button RunSelectedAlgorithmButton;
        private System.Windows.Forms.Label RunningAlgorithmLabel;
        private System.ComponentModel.BackgroundWorker RunSelectedAlgorithmBackgroundWorker;
        private System.Windows.Forms.CheckBox OnePieceWeightCheckBox;
        private System.Windows.Forms.CheckBox OnePieceGolombRunCheckBox;
        private System.Windows.Forms.CheckBox OnePieceTotalRunCheckBox;
        private System.Windows.Forms.CheckBox ConstantPartitionIntegerCoverageCheckBox;
        private System.Windows.Forms.CheckBox ConstantPartitionLinearComplexityCheckBox;
        private System.Windows.Forms.CheckBox ConstantPartitionWeightCheckBox;
        private System.Windows.Forms.CheckBox DynamicWeightCheckBox;
        private System.Windows.Forms.CheckBox DynamicIntegerSaturationCheckBox;
        private System.Windows.Forms.CheckBox DynamicLinearComplexityCheckBox;
        private System.Windows.Forms.CheckBox OnePieceAutoCorrelationCheckBox;
        private System.Windows.Forms.TextBox AutoCorrelationTextBoxInput;
        private System.Windows.Forms.CheckBox ConstantPartitionRunCheckBox;
        private System.Windows.Forms.CheckBox DynamicRunCheckBox;
        private System.Windows.Forms.CheckBox DynamicIntegerCollisionCheckBox;
        private System.Windows.Forms.CheckBox DynamicIndexPointCoincidenceCheckBox;
        private System.Windows.Forms.TextBox ConstantPartitionWeightInputTextBox;
        private System.Windows.Forms.TextBox ConstantPartitionIntegerCoverageTextBox;
        private System.Windows.Forms.TextBox ConstantPartitionLinearComplexityTextBox;
        private System.Windows.Forms.TextBox DynamicWeightTextBox;
        private System.Windows.Forms.TextBox DynamicRunTextBox;
        private System.Windows.Forms.TextBox DynamicIntegerSaturationTextBox;
        private System.Windows.Forms.TextBox DynamicLinearComplexityTextBox;
        private System.Windows.Forms.TextBox DynamicIndexPointCoincidenceTextBox;
        private System.Windows.Forms.TextBox ConstantPartitionRunTextBox;
        private System.Windows.Forms.TextBox DynamicIntegerCollisionTextBox;
    }
}
