namespace CaldaRen.JalteRex
{
    partial class FormAddVar
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTagName = new System.Windows.Forms.Label();
            this.btnCreateVar = new System.Windows.Forms.Button();
            this.listTagName = new System.Windows.Forms.ListBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.label_VarName = new System.Windows.Forms.Label();
            this.textVariable = new System.Windows.Forms.TextBox();
            this.labelIndex = new System.Windows.Forms.Label();
            this.chkDimention = new System.Windows.Forms.CheckBox();
            this.textIndex = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbTagName
            // 
            this.lbTagName.AutoSize = true;
            this.lbTagName.Location = new System.Drawing.Point(12, 24);
            this.lbTagName.Name = "lbTagName";
            this.lbTagName.Size = new System.Drawing.Size(53, 12);
            this.lbTagName.TabIndex = 2;
            this.lbTagName.Text = "Tag Name";
            // 
            // btnCreateVar
            // 
            this.btnCreateVar.Location = new System.Drawing.Point(208, 489);
            this.btnCreateVar.Name = "btnCreateVar";
            this.btnCreateVar.Size = new System.Drawing.Size(87, 23);
            this.btnCreateVar.TabIndex = 3;
            this.btnCreateVar.Text = "Create Variable";
            this.btnCreateVar.UseVisualStyleBackColor = true;
            this.btnCreateVar.Click += new System.EventHandler(this.btnCreateVar_Click);
            // 
            // listTagName
            // 
            this.listTagName.FormattingEnabled = true;
            this.listTagName.ItemHeight = 12;
            this.listTagName.Location = new System.Drawing.Point(79, 24);
            this.listTagName.Name = "listTagName";
            this.listTagName.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listTagName.Size = new System.Drawing.Size(309, 352);
            this.listTagName.Sorted = true;
            this.listTagName.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(301, 489);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label_VarName
            // 
            this.label_VarName.AutoSize = true;
            this.label_VarName.Location = new System.Drawing.Point(77, 401);
            this.label_VarName.Name = "label_VarName";
            this.label_VarName.Size = new System.Drawing.Size(74, 12);
            this.label_VarName.TabIndex = 6;
            this.label_VarName.Text = "Variable Name";
            // 
            // textVariable
            // 
            this.textVariable.Location = new System.Drawing.Point(157, 398);
            this.textVariable.Name = "textVariable";
            this.textVariable.Size = new System.Drawing.Size(231, 22);
            this.textVariable.TabIndex = 7;
            // 
            // labelIndex
            // 
            this.labelIndex.AutoSize = true;
            this.labelIndex.Location = new System.Drawing.Point(175, 441);
            this.labelIndex.Name = "labelIndex";
            this.labelIndex.Size = new System.Drawing.Size(56, 12);
            this.labelIndex.TabIndex = 8;
            this.labelIndex.Text = "Index Start";
            // 
            // chkDimention
            // 
            this.chkDimention.AutoSize = true;
            this.chkDimention.Location = new System.Drawing.Point(79, 440);
            this.chkDimention.Name = "chkDimention";
            this.chkDimention.Size = new System.Drawing.Size(73, 16);
            this.chkDimention.TabIndex = 9;
            this.chkDimention.Text = "Dimention";
            this.chkDimention.UseVisualStyleBackColor = true;
            // 
            // textIndex
            // 
            this.textIndex.Location = new System.Drawing.Point(238, 433);
            this.textIndex.Name = "textIndex";
            this.textIndex.Size = new System.Drawing.Size(150, 22);
            this.textIndex.TabIndex = 10;
            this.textIndex.Text = "0";
            this.textIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textIndex_KeyPress);
            // 
            // FormAddVar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 524);
            this.Controls.Add(this.textIndex);
            this.Controls.Add(this.chkDimention);
            this.Controls.Add(this.labelIndex);
            this.Controls.Add(this.textVariable);
            this.Controls.Add(this.label_VarName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.listTagName);
            this.Controls.Add(this.btnCreateVar);
            this.Controls.Add(this.lbTagName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddVar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Variable";
            this.Load += new System.EventHandler(this.FormAddVar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbTagName;
        private System.Windows.Forms.Button btnCreateVar;
        private System.Windows.Forms.ListBox listTagName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label_VarName;
        private System.Windows.Forms.TextBox textVariable;
        private System.Windows.Forms.Label labelIndex;
        private System.Windows.Forms.CheckBox chkDimention;
        private System.Windows.Forms.TextBox textIndex;
    }
}
