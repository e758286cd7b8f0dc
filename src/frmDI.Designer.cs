namespace GPRS_Utility
{
    partial class frmDI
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDI));
            this.grpDIStatus = new System.Windows.Forms.GroupBox();
            this.lblDI01 = new System.Windows.Forms.Label();
            this.lblDI02 = new System.Windows.Forms.Label();
            this.lblDI03 = new System.Windows.Forms.Label();
            this.lblDI04 = new System.Windows.Forms.Label();
            this.lblDI05 = new System.Windows.Forms.Label();
            this.lblDI06 = new System.Windows.Forms.Label();
            this.btnReadDI = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAI0Value = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtAIOffset = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAIGain = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDO0_Duty = new System.Windows.Forms.Button();
            this.lblDO0 = new System.Windows.Forms.Label();
            this.btnDO0_OFF = new System.Windows.Forms.Button();
            this.btnDO0_ON = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDO1_Duty = new System.Windows.Forms.Button();
            this.lblDO1 = new System.Windows.Forms.Label();
            this.btnDO1_OFF = new System.Windows.Forms.Button();
            this.btnDO1_ON = new System.Windows.Forms.Button();
            this.grpDIStatus.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDIStatus
            // 
            this.grpDIStatus.BackColor = System.Drawing.Color.White;
            this.grpDIStatus.Controls.Add(this.lblDI01);
            this.grpDIStatus.Controls.Add(this.lblDI02);
            this.grpDIStatus.Controls.Add(this.lblDI03);
            this.grpDIStatus.Controls.Add(this.lblDI04);
            this.grpDIStatus.Controls.Add(this.lblDI05);
            this.grpDIStatus.Controls.Add(this.lblDI06);
            this.grpDIStatus.Controls.Add(this.btnReadDI);
            this.grpDIStatus.Controls.Add(this.label10);
            this.grpDIStatus.Controls.Add(this.label11);
            this.grpDIStatus.Controls.Add(this.label12);
            this.grpDIStatus.Controls.Add(this.label13);
            this.grpDIStatus.Controls.Add(this.label14);
            this.grpDIStatus.Controls.Add(this.label15);
            this.grpDIStatus.Controls.Add(this.txtAI0Value);
            this.grpDIStatus.Controls.Add(this.label1);
            this.grpDIStatus.Controls.Add(this.TxtAIOffset);
            this.grpDIStatus.Controls.Add(this.label3);
            this.grpDIStatus.Controls.Add(this.txtAIGain);
            this.grpDIStatus.Controls.Add(this.label2);
            resources.ApplyResources(this.grpDIStatus, "grpDIStatus");
            this.grpDIStatus.Name = "grpDIStatus";
            this.grpDIStatus.TabStop = false;
            // 
            // lblDI01
            // 
            this.lblDI01.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDI01, "lblDI01");
            this.lblDI01.Name = "lblDI01";
            // 
            // lblDI02
            // 
            this.lblDI02.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDI02, "lblDI02");
            this.lblDI02.Name = "lblDI02";
            // 
            // lblDI03
            // 
            this.lblDI03.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDI03, "lblDI03");
            this.lblDI03.Name = "lblDI03";
            // 
            // lblDI04
            // 
            this.lblDI04.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDI04, "lblDI04");
            this.lblDI04.Name = "lblDI04";
            // 
            // lblDI05
            // 
            this.lblDI05.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDI05, "lblDI05");
            this.lblDI05.Name = "lblDI05";
            // 
            // lblDI06
            // 
            this.lblDI06.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDI06, "lblDI06");
            this.lblDI06.Name = "lblDI06";
            // 
            // btnReadDI
            // 
            this.btnReadDI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnReadDI.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnReadDI, "btnReadDI");
            this.btnReadDI.Name = "btnReadDI";
            this.btnReadDI.UseVisualStyleBackColor = false;
            this.btnReadDI.Click += new System.EventHandler(this.btnReadDI_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtAI0Value
            // 
            resources.ApplyResources(this.txtAI0Value, "txtAI0Value");
            this.txtAI0Value.Name = "txtAI0Value";
            this.txtAI0Value.ReadOnly = true;
            this.txtAI0Value.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TxtAIOffset
            // 
            resources.ApplyResources(this.TxtAIOffset, "TxtAIOffset");
            this.TxtAIOffset.Name = "TxtAIOffset";
            this.TxtAIOffset.ReadOnly = true;
            this.TxtAIOffset.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtAIGain
            // 
            resources.ApplyResources(this.txtAIGain, "txtAIGain");
            this.txtAIGain.Name = "txtAIGain";
            this.txtAIGain.ReadOnly = true;
            this.txtAIGain.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btnDO0_Duty);
            this.groupBox1.Controls.Add(this.lblDO0);
            this.groupBox1.Controls.Add(this.btnDO0_OFF);
            this.groupBox1.Controls.Add(this.btnDO0_ON);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Name = "label5";
            // 
            // btnDO0_Duty
            // 
            this.btnDO0_Duty.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.btnDO0_Duty, "btnDO0_Duty");
            this.btnDO0_Duty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO0_Duty.Name = "btnDO0_Duty";
            this.btnDO0_Duty.UseVisualStyleBackColor = false;
            this.btnDO0_Duty.Click += new System.EventHandler(this.btnDO0_Duty_Click);
            // 
            // lblDO0
            // 
            this.lblDO0.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDO0, "lblDO0");
            this.lblDO0.Name = "lblDO0";
            // 
            // btnDO0_OFF
            // 
            this.btnDO0_OFF.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.btnDO0_OFF, "btnDO0_OFF");
            this.btnDO0_OFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO0_OFF.Name = "btnDO0_OFF";
            this.btnDO0_OFF.UseVisualStyleBackColor = false;
            this.btnDO0_OFF.Click += new System.EventHandler(this.btnDO0_OFF_Click);
            // 
            // btnDO0_ON
            // 
            this.btnDO0_ON.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.btnDO0_ON, "btnDO0_ON");
            this.btnDO0_ON.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO0_ON.Name = "btnDO0_ON";
            this.btnDO0_ON.UseVisualStyleBackColor = false;
            this.btnDO0_ON.Click += new System.EventHandler(this.btnDO0_ON_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnDO1_Duty);
            this.groupBox2.Controls.Add(this.lblDO1);
            this.groupBox2.Controls.Add(this.btnDO1_OFF);
            this.groupBox2.Controls.Add(this.btnDO1_ON);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Name = "label4";
            // 
            // btnDO1_Duty
            // 
            this.btnDO1_Duty.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.btnDO1_Duty, "btnDO1_Duty");
            this.btnDO1_Duty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO1_Duty.Name = "btnDO1_Duty";
            this.btnDO1_Duty.UseVisualStyleBackColor = false;
            this.btnDO1_Duty.Click += new System.EventHandler(this.btnDO1_Duty_Click);
            // 
            // lblDO1
            // 
            this.lblDO1.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDO1, "lblDO1");
            this.lblDO1.Name = "lblDO1";
            // 
            // btnDO1_OFF
            // 
            this.btnDO1_OFF.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.btnDO1_OFF, "btnDO1_OFF");
            this.btnDO1_OFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO1_OFF.Name = "btnDO1_OFF";
            this.btnDO1_OFF.UseVisualStyleBackColor = false;
            this.btnDO1_OFF.Click += new System.EventHandler(this.btnDO1_OFF_Click);
            // 
            // btnDO1_ON
            // 
            this.btnDO1_ON.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.btnDO1_ON, "btnDO1_ON");
            this.btnDO1_ON.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDO1_ON.Name = "btnDO1_ON";
            this.btnDO1_ON.UseVisualStyleBackColor = false;
            this.btnDO1_ON.Click += new System.EventHandler(this.btnDO1_ON_Click);
            // 
            // frmDI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpDIStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDI";
            this.Load += new System.EventHandler(this.frmDI_Load);
            this.Shown += new System.EventHandler(this.frmDI_Shown);
            this.grpDIStatus.ResumeLayout(false);
            this.grpDIStatus.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpDIStatus;
        private System.Windows.Forms.Label lblDI06;
        private System.Windows.Forms.Label lblDI05;
        private System.Windows.Forms.Label lblDI04;
        private System.Windows.Forms.Label lblDI03;
        private System.Windows.Forms.Label lblDI02;
        private System.Windows.Forms.Label lblDI01;
        private System.Windows.Forms.Button btnReadDI;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnDO0_ON;
        private System.Windows.Forms.Label lblDO0;
        private System.Windows.Forms.Button btnDO0_OFF;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblDO1;
        private System.Windows.Forms.Button btnDO1_OFF;
        private System.Windows.Forms.Button btnDO1_ON;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAI0Value;
        private System.Windows.Forms.TextBox TxtAIOffset;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAIGain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDO0_Duty;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnDO1_Duty;
    }
}
