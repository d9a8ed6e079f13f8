// Stand-in for the DevExpress type DevExpress.Xpo.DB.AutoCreateOption: how a data layer may change the schema of its store.
namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }
}
