// Stand-in for the DevExpress type DevExpress.Xpo.DB.AutoCreateOption: how a data layer may change the schema of its store.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }
}
