namespace PassGen
{
    partial class frmMain
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lstPasswords = new System.Windows.Forms.ListView();
            this.chPass = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nudLowerCount = new System.Windows.Forms.NumericUpDown();
            this.nudUpperCount = new System.Windows.Forms.NumericUpDown();
            this.nudNumbersCount = new System.Windows.Forms.NumericUpDown();
            this.cbAllowSymbols = new System.Windows.Forms.CheckBox();
            this.cbForceLower = new System.Windows.Forms.CheckBox();
            this.cbForceUpper = new System.Windows.Forms.CheckBox();
            this.cbForceNumbers = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbUseCustomDic = new System.Windows.Forms.CheckBox();
            this.txtDic = new System.Windows.Forms.TextBox();
            this.btnOpenDic = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.nudPassCount = new System.Windows.Forms.NumericUpDown();
            this.lblPassCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudPassLenght = new System.Windows.Forms.NumericUpDown();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowerCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpperCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumbersCount)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPassCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPassLenght)).BeginInit();
            this.SuspendLayout();
            // 
            // lstPasswords
            // 
            this.lstPasswords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstPasswords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPass});
            this.lstPasswords.LabelEdit = true;
            this.lstPasswords.Location = new System.Drawing.Point(12, 202);
            this.lstPasswords.Name = "lstPasswords";
            this.lstPasswords.Size = new System.Drawing.Size(427, 181);
            this.lstPasswords.TabIndex = 1;
            this.lstPasswords.UseCompatibleStateImageBehavior = false;
            this.lstPasswords.View = System.Windows.Forms.View.Details;
            // 
            // chPass
            // 
            this.chPass.Text = "Mot de passe";
            this.chPass.Width = 327;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nudLowerCount);
            this.groupBox1.Controls.Add(this.nudUpperCount);
            this.groupBox1.Controls.Add(this.nudNumbersCount);
            this.groupBox1.Controls.Add(this.cbAllowSymbols);
            this.groupBox1.Controls.Add(this.cbForceLower);
            this.groupBox1.Controls.Add(this.cbForceUpper);
            this.groupBox1.Controls.Add(this.cbForceNumbers);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 129);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            // 
            // nudLowerCount
            // 
            this.nudLowerCount.Location = new System.Drawing.Point(150, 63);
            this.nudLowerCount.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudLowerCount.Name = "nudLowerCount";
            this.nudLowerCount.Size = new System.Drawing.Size(51, 20);
            this.nudLowerCount.TabIndex = 6;
            this.nudLowerCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.nudLowerCount, "Nombre minimum de lettres minuscules à utiliser");
            // 
            // nudUpperCount
            // 
            this.nudUpperCount.Location = new System.Drawing.Point(150, 40);
            this.nudUpperCount.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudUpperCount.Name = "nudUpperCount";
            this.nudUpperCount.Size = new System.Drawing.Size(51, 20);
            this.nudUpperCount.TabIndex = 5;
            this.nudUpperCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.nudUpperCount, "Nombre minimum de lettres majuscules à utiliser");
            // 
            // nudNumbersCount
            // 
            this.nudNumbersCount.Location = new System.Drawing.Point(150, 17);
            this.nudNumbersCount.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudNumbersCount.Name = "nudNumbersCount";
            this.nudNumbersCount.Size = new System.Drawing.Size(51, 20);
            this.nudNumbersCount.TabIndex = 4;
            this.nudNumbersCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.nudNumbersCount, "Nombre minimum de chiffres à utiliser");
            // 
            // cbAllowSymbols
            // 
            this.cbAllowSymbols.AutoSize = true;
            this.cbAllowSymbols.Location = new System.Drawing.Point(6, 100);
            this.cbAllowSymbols.Name = "cbAllowSymbols";
            this.cbAllowSymbols.Size = new System.Drawing.Size(129, 17);
            this.cbAllowSymbols.TabIndex = 3;
            this.cbAllowSymbols.Text = "Autoriser les symboles";
            this.toolTip1.SetToolTip(this.cbAllowSymbols, "Permet l\'utilisation de symboles comme @ ou $\r\nCette option ne sera pas active si vo" +
        "us utilisez un dictionnaire personnalisé.");
            this.cbAllowSymbols.UseVisualStyleBackColor = true;
            // 
            // cbForceLower
            // 
            this.cbForceLower.AutoSize = true;
            this.cbForceLower.Location = new System.Drawing.Point(6, 65);
            this.cbForceLower.Name = "cbForceLower";
            this.cbForceLower.Size = new System.Drawing.Size(124, 17);
            this.cbForceLower.TabIndex = 2;
            this.cbForceLower.Text = "Force les minuscules";
            this.cbForceLower.UseVisualStyleBackColor = true;
            // 
            // cbForceUpper
            // 
            this.cbForceUpper.AutoSize = true;
            this.cbForceUpper.Location = new System.Drawing.Point(6, 42);
            this.cbForceUpper.Name = "cbForceUpper";
            this.cbForceUpper.Size = new System.Drawing.Size(124, 17);
            this.cbForceUpper.TabIndex = 1;
            this.cbForceUpper.Text = "Force les majuscules";
            this.cbForceUpper.UseVisualStyleBackColor = true;
            // 
            // cbForceNumbers
            // 
            this.cbForceNumbers.AutoSize = true;
            this.cbForceNumbers.Location = new System.Drawing.Point(6, 19);
            this.cbForceNumbers.Name = "cbForceNumbers";
            this.cbForceNumbers.Size = new System.Drawing.Size(106, 17);
            this.cbForceNumbers.TabIndex = 0;
            this.cbForceNumbers.Text = "Force les chiffres";
            this.cbForceNumbers.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbUseCustomDic);
            this.groupBox2.Controls.Add(this.txtDic);
            this.groupBox2.Controls.Add(this.btnOpenDic);
            this.groupBox2.Location = new System.Drawing.Point(238, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 129);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dictionnaire";
            // 
            // cbUseCustomDic
            // 
            this.cbUseCustomDic.AutoSize = true;
            this.cbUseCustomDic.Location = new System.Drawing.Point(6, 20);
            this.cbUseCustomDic.Name = "cbUseCustomDic";
            this.cbUseCustomDic.Size = new System.Drawing.Size(80, 17);
            this.cbUseCustomDic.TabIndex = 2;
            this.cbUseCustomDic.Text = "Personalisé";
            this.toolTip1.SetToolTip(this.cbUseCustomDic, "Permet de sélectionner un fichier dictionnaire. \r\nATTENTION !! : Vérifiez que les o" +
        "ptions de forçage soient compatibles avec le contenu du dictionnaire.");
            this.cbUseCustomDic.UseVisualStyleBackColor = true;
            this.cbUseCustomDic.CheckedChanged += new System.EventHandler(this.cbUseCustomDic_CheckedChanged);
            // 
            // txtDic
            // 
            this.txtDic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDic.Location = new System.Drawing.Point(6, 48);
            this.txtDic.Multiline = true;
            this.txtDic.Name = "txtDic";
            this.txtDic.ReadOnly = true;
            this.txtDic.Size = new System.Drawing.Size(188, 69);
            this.txtDic.TabIndex = 1;
            // 
            // btnOpenDic
            // 
            this.btnOpenDic.Enabled = false;
            this.btnOpenDic.Location = new System.Drawing.Point(119, 16);
            this.btnOpenDic.Name = "btnOpenDic";
            this.btnOpenDic.Size = new System.Drawing.Size(75, 23);
            this.btnOpenDic.TabIndex = 0;
            this.btnOpenDic.Text = "Ouvrir";
            this.btnOpenDic.UseVisualStyleBackColor = true;
            this.btnOpenDic.Click += new System.EventHandler(this.btnOpenDic_Click);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(12, 154);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(220, 39);
            this.btnGenerate.TabIndex = 4;
            this.btnGenerate.Text = "Générer !";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // nudPassCount
            // 
            this.nudPassCount.Location = new System.Drawing.Point(387, 150);
            this.nudPassCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudPassCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPassCount.Name = "nudPassCount";
            this.nudPassCount.Size = new System.Drawing.Size(51, 20);
            this.nudPassCount.TabIndex = 7;
            this.nudPassCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.nudPassCount, "Nombre de mots de passe à générer");
            this.nudPassCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblPassCount
            // 
            this.lblPassCount.AutoSize = true;
            this.lblPassCount.Location = new System.Drawing.Point(256, 154);
            this.lblPassCount.Name = "lblPassCount";
            this.lblPassCount.Size = new System.Drawing.Size(125, 13);
            this.lblPassCount.TabIndex = 8;
            this.lblPassCount.Text = "Nombre de mot de passe";
            this.lblPassCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(248, 180);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Longueur du mot de passe";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudPassLenght
            // 
            this.nudPassLenght.Location = new System.Drawing.Point(387, 176);
            this.nudPassLenght.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.nudPassLenght.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPassLenght.Name = "nudPassLenght";
            this.nudPassLenght.Size = new System.Drawing.Size(51, 20);
            this.nudPassLenght.TabIndex = 9;
            this.nudPassLenght.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.nudPassLenght, "Nombre de charactères du mot de passe");
            this.nudPassLenght.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Information";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 395);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudPassLenght);
            this.Controls.Add(this.lblPassCount);
            this.Controls.Add(this.nudPassCount);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lstPasswords);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "Générateur de mot de passe";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowerCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpperCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumbersCount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPassCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPassLenght)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lstPasswords;
        private System.Windows.Forms.ColumnHeader chPass;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbForceLower;
        private System.Windows.Forms.CheckBox cbForceUpper;
        private System.Windows.Forms.CheckBox cbForceNumbers;
        private System.Windows.Forms.NumericUpDown nudPassCount;
        private System.Windows.Forms.NumericUpDown nudLowerCount;
        private System.Windows.Forms.NumericUpDown nudUpperCount;
        private System.Windows.Forms.NumericUpDown nudNumbersCount;
        private System.Windows.Forms.CheckBox cbAllowSymbols;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtDic;
        private System.Windows.Forms.Button btnOpenDic;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label lblPassCount;
        private System.Windows.Forms.CheckBox cbUseCustomDic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudPassLenght;
        private System.Windows.Forms.ToolTip toolTip1;



    }
}
