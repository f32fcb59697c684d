namespace RemitoNORRIVIO
{
    partial class frmClientes
    {
        private DevExpress.XtraGrid.GridControl gridControlClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewClientes;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientes));
            this.gridControlClientes = new DevExpress.XtraGrid.GridControl();
            this.GridViewClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlClientes
            // 
            this.gridControlClientes.Location = new System.Drawing.Point(0, 0);
            this.gridControlClientes.MainView = this.GridViewClientes;
            this.gridControlClientes.Name = "gridControlClientes";
            this.gridControlClientes.Size = new System.Drawing.Size(957, 456);
            this.gridControlClientes.TabIndex = 10;
            this.gridControlClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewClientes});
            // 
            // GridViewClientes
            // 
            this.GridViewClientes.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.GridViewClientes.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.GridViewClientes.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.GridViewClientes.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.GridViewClientes.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.GridViewClientes.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.GridViewClientes.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.GridViewClientes.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.GridViewClientes.Appearance.Empty.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.GridViewClientes.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.GridViewClientes.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.GridViewClientes.Appearance.EvenRow.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.EvenRow.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.EvenRow.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.GridViewClientes.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.GridViewClientes.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.GridViewClientes.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.GridViewClientes.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.GridViewClientes.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.GridViewClientes.Appearance.FilterPanel.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.FilterPanel.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.GridViewClientes.Appearance.FixedLine.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.GridViewClientes.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.GridViewClientes.Appearance.FocusedCell.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.FocusedCell.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.GridViewClientes.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.GridViewClientes.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.GridViewClientes.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.GridViewClientes.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.GridViewClientes.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.GridViewClientes.Appearance.FooterPanel.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.FooterPanel.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.GridViewClientes.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.GridViewClientes.Appearance.GroupButton.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.GroupButton.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.GridViewClientes.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.GridViewClientes.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.GridViewClientes.Appearance.GroupFooter.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.GroupFooter.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.GridViewClientes.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.GridViewClientes.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.GridViewClientes.Appearance.GroupPanel.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.GroupPanel.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.GridViewClientes.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.GridViewClientes.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.GridViewClientes.Appearance.GroupRow.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.GroupRow.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.GroupRow.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.GridViewClientes.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.GridViewClientes.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.GridViewClientes.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.GridViewClientes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.GridViewClientes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.GridViewClientes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.GridViewClientes.Appearance.HorzLine.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.GridViewClientes.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.GridViewClientes.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.GridViewClientes.Appearance.OddRow.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.OddRow.Options.UseBorderColor = true;
            this.GridViewClientes.Appearance.OddRow.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.GridViewClientes.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.GridViewClientes.Appearance.Preview.Options.UseFont = true;
            this.GridViewClientes.Appearance.Preview.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.GridViewClientes.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.GridViewClientes.Appearance.Row.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.Row.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.GridViewClientes.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.GridViewClientes.Appearance.RowSeparator.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.GridViewClientes.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.GridViewClientes.Appearance.SelectedRow.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.SelectedRow.Options.UseForeColor = true;
            this.GridViewClientes.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.GridViewClientes.Appearance.TopNewRow.Options.UseBackColor = true;
            this.GridViewClientes.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.GridViewClientes.Appearance.VertLine.Options.UseBackColor = true;
            this.GridViewClientes.GridControl = this.gridControlClientes;
            this.GridViewClientes.Name = "GridViewClientes";
            this.GridViewClientes.OptionsFind.AlwaysVisible = true;
            this.GridViewClientes.OptionsFind.FindFilterColumns = "*";
            this.GridViewClientes.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.GridViewClientes.OptionsView.EnableAppearanceEvenRow = true;
            this.GridViewClientes.OptionsView.EnableAppearanceOddRow = true;
            this.GridViewClientes.DoubleClick += new System.EventHandler(this.GridViewClientes_DoubleClick);
            // 
            // frmClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(956, 456);
            this.Controls.Add(this.gridControlClientes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar Cliente";
            this.Load += new System.EventHandler(this.frmClientes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClientes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewClientes)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
