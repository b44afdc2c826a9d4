/*
 * A combo box whose text is drawn in blue and which carries a public Live flag that starts as
 * true.
 */
using System.Windows.Forms;
using System.Drawing;
using SuperMapper.Apps;

namespace SuperMapper.Cntl
{
    public partial class cbMapControl : ComboBox
    {
        public bool Live = true;

        public cbMapControl()
        {
            this.ForeColor = Color.Blue;
        }

        public delegate void ChangedDelegate();
    } 
}
