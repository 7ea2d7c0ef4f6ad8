// Stand-in for javax.sql.RowSetListener (Java class library, as IKVM maps it): told by a row set when its cursor moves,
// when a row changes (update, insert, delete) and when the whole row set changes (populated, restored, released).
namespace javax.sql
{
    public partial interface RowSetListener : global::java.util.EventListener
    {
        void cursorMoved(RowSetEvent @event);

        void rowChanged(RowSetEvent @event);

        void rowSetChanged(RowSetEvent @event);
    }
}
