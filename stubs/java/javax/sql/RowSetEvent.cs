// Stand-in for javax.sql.RowSetEvent (Java class library, as IKVM maps it): the event a row set hands its listeners;
// its source is the row set.
namespace javax.sql
{
    [global::System.Serializable]
    public partial class RowSetEvent : global::java.util.EventObject
    {
        public RowSetEvent(RowSet source) : base(source)
        {
        }
    }
}
