// Stand-in for DevExpress.XtraBars.BarLinkUserDefine, a type named by the project's code: a command added in code to the menu whose link options it is made from.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarLinkUserDefine : BarButtonItem
    {
        /// <summary>Makes the command and adds it to the sub-menu or pop-up menu owning these link options.</summary>
        public BarLinkUserDefine(BarLinkOptions options)
        {
            switch (options?.Owner)
            {
                case BarSubItem s: s.Manager?.Items.Add(this); s.ItemLinks.Add(this); break;
                case PopupMenu p: p.Manager?.Items.Add(this); p.ItemLinks.Add(this); break;
            }
        }
    }
}
