namespace RemitoNORRIVIO
{
    partial class frmConfiguracion
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtNroDeBoleta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckbMostrarFecha;
        private System.Windows.Forms.Label label2;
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNroDeBoleta = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ckbMostrarFecha = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtNroDeBoleta);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ckbMostrarFecha);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(527, 180);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Personalizables";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.NavajoWhite;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Location = new System.Drawing.Point(187, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 15);
            this.label2.TabIndex = 37;
            this.label2.Text = "[ENTER] - Guardar Cambios";
            // 
            // txtNroDeBoleta
            // 
            this.txtNroDeBoleta.Location = new System.Drawing.Point(147, 73);
            this.txtNroDeBoleta.Name = "txtNroDeBoleta";
            this.txtNroDeBoleta.Size = new System.Drawing.Size(265, 20);
            this.txtNroDeBoleta.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Número de Boleta Actual:";
            // 
            // ckbMostrarFecha
            // 
            this.ckbMostrarFecha.AutoSize = true;
            this.ckbMostrarFecha.Location = new System.Drawing.Point(16, 36);
            this.ckbMostrarFecha.Name = "ckbMostrarFecha";
            this.ckbMostrarFecha.Size = new System.Drawing.Size(91, 17);
            this.ckbMostrarFecha.TabIndex = 0;
            this.ckbMostrarFecha.Text = "Mostrar fecha";
            this.ckbMostrarFecha.UseVisualStyleBackColor = true;
            // 
            // frmConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(551, 203);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "frmConfiguracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurar Nota de Entrega";
            this.Load += new System.EventHandler(this.frmConfiguracion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConfiguracion_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
