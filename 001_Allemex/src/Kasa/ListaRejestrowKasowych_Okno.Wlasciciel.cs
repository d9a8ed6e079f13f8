using System;
using System.Windows.Forms;

namespace Allemex.Kasa
    {
    /// <summary>
    /// The register list's owner, the provider enabling its buttons, the import base dialog and
    /// the wait cursor of its import.
    /// </summary>
    public partial class ListaRejestrowKasowych_Okno
        {
        private OwnerForm private_OwnerForm;
        public OwnerForm OwnerForm => private_OwnerForm ?? (private_OwnerForm = new OwnerForm(this));
        private OwnerForm.Messages.FormItemsProvider FormItems;
        private FormUpraOptima FormUpraOptima = new FormUpraOptima();

        private void LoadingShow() { Cursor = Cursors.WaitCursor; }
        private void LoadingHide() { Cursor = Cursors.Default; }
        }
    }
