using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace PatchRevisaReinicioSQL
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class RevisaReinicioSQL : Form
    {
        [DebuggerNonUserCode()]
        public RevisaReinicioSQL()
        {
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new Label();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(53, 20);
            Label1.Name = "Label1";
            Label1.Size = new Size(227, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Revisando si SQL requiere reiniciar el equipo...";
            // 
            // RevisaReinicioSQL
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(356, 56);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Form1";
            ResumeLayout(false);
            PerformLayout();
        }

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        internal virtual Label Label1 { [DebuggerNonUserCode()] get { return _Label1; } [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()] set { _Label1 = value; } }
    }
}
