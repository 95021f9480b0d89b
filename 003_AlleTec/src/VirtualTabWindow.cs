using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace AlleTec
{
    /// <summary>
    /// A tab page made of controls and shapes that lie on the form itself; showing or hiding the
    /// tab shows or hides each of them.
    /// </summary>
    public class VirtualTabWindow
    {
        protected List<object> _obj_list;

        public VirtualTabWindow(List<object> obj_list)
        {
            _obj_list = obj_list;
        }

        private void _set_visible(bool is_visible)
        {
            foreach (var obj in _obj_list)
            {
                if (obj is Control)
                {
                    (obj as Control).Visible = is_visible;
                }
                else if (obj is Shape)
                {
                    (obj as Shape).Visible = is_visible;
                }
            }
        }

        public void show_tab()
        {
            _set_visible(true);
        }

        public void hide_tab()
        {
            _set_visible(false);
        }
    }
}
