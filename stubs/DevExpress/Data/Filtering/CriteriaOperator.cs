// Stand-in for the DevExpress type DevExpress.Data.Filtering.CriteriaOperator: the base of criteria.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator { }
}
