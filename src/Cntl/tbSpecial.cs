/*
 * A text box that only keeps text that parses as a float. On validation, valid text becomes the
 * new last good value and invalid text is replaced by it, so invalid text entered before any valid
 * one clears the box. Pressing Enter moves focus to the next control instead of being typed.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SuperMapper.Cntl
{
    public partial class tbSpecial: TextBox
    {
        string _Text;

        public tbSpecial()
        {
            this._Text = "";
        }

        public string ItemName
        {
            get;
            set;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.TopLevelControl.SelectNextControl(this, true, true, true, true);
            }
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            float f;

            // For example, "1.5" is kept, and "abc" puts back whatever valid text came before it.
            if (float.TryParse(this.Text, out f))
                this._Text = this.Text;
            else
                this.Text = this._Text;


            base.OnValidating(e);
        }
    }
}
