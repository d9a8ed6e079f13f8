namespace Allemex.Dodatki.EksportDanych.Ramzes
{
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.Xpo.DB;
}
