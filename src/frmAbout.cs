/*
 * Builds the About box entirely in code: a bold program title, a version line taken from the
 * assembly, and an OK button that closes the box and is also the accept button, so Enter closes it
 * too.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SuperMapper
{
    /// <summary>
    /// About box: the program's name, its version and a button that closes it.
    /// </summary>
    public class frmAbout : Form
    {
        public frmAbout()
        {
            Label lblName = new Label();
            lblName.Text = "Super Mapper";
            lblName.Font = new Font(DefaultFont.FontFamily, 14F, FontStyle.Bold);
            lblName.Location = new Point(12, 12);
            lblName.AutoSize = true;

            Label lblVersion = new Label();
            lblVersion.Name = "lblVersion";
            // The version comes from the assembly's own version number, so the label follows what
            // the build stamps; with no version attribute set it reads 0.0.0.0.
            lblVersion.Text = "Version " + typeof(frmAbout).Assembly.GetName().Version;
            lblVersion.Location = new Point(14, 48);
            lblVersion.AutoSize = true;

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(150, 80);
            btnOK.Click += delegate { Close(); };

            Controls.AddRange(new Control[] { lblName, lblVersion, btnOK });
            AcceptButton = btnOK;
            ClientSize = new Size(240, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Text = "About Super Mapper";
        }
    }
}
