namespace oracle.jdbc.rowset
{
	/// <summary>
	/// The base of the driver's row sets: the state a row set keeps (its rows and cursor, the
	/// insert row, its column description, the parameters of its command), its properties (type,
	/// concurrency, fetch direction, command, URL and user), its connection, its reader and writer,
	/// and its listeners, which it tells of cursor moves and of changes to a row or to the whole
	/// row set. Rows and columns are numbered from 1; a presentRow of 0 is before the first row,
	/// rowCount + 1 after the last.
	/// </summary>
	public abstract partial class OracleRowSet : global::java.lang.Object
	{
		// java.sql.ResultSet's type, concurrency and fetch direction codes.
		internal const int TYPE_FORWARD_ONLY = 1003;

		internal const int TYPE_SCROLL_INSENSITIVE = 1004;

		internal const int TYPE_SCROLL_SENSITIVE = 1005;

		internal const int CONCUR_READ_ONLY = 1007;

		internal const int CONCUR_UPDATABLE = 1008;

		internal const int FETCH_FORWARD = 1000;

		// The rows (OracleRow), rowCount of them, and the cursor.
		protected internal global::java.util.Vector rows;

		protected internal int rowCount;

		protected internal int presentRow;

		protected internal int colCount;

		protected internal global::javax.sql.RowSetMetaData rowsetMetaData;

		// The insert row: insertRowFlag is set while the cursor is on it (moveToInsertRow), and
		// insertRow puts it at insertRowPosition (one-based).
		protected internal bool insertRowFlag;

		protected internal int insertRowPosition;

		protected internal OracleRow pendingInsertRow;

		// Set by the update methods until updateRow marks the row (or moveToCurrentRow drops it).
		protected internal bool updateRowFlag;

		// The command's parameters, index 0 holding parameter 1.
		protected internal global::java.util.Vector param;

		protected internal global::java.sql.Connection connection;

		// The connection was handed in (execute(Connection), acceptChanges(Connection)), so the
		// row set commits on it and does not close it.
		protected internal bool isConnectionStayingOpenForTxnControl;

		// The result set the rows were read from.
		protected internal global::java.sql.ResultSet resultSet;

		protected internal int currentPage;

		protected internal int rowsetType;

		// Set once the row set is closed.
		protected internal bool closed;

		protected internal bool previousColumnWasNull;

		protected internal global::java.sql.SQLWarning sqlWarning;

		protected internal global::javax.sql.RowSetReader reader;

		protected internal global::javax.sql.RowSetWriter writer;

		private int concurrency;

		private bool readOnly;

		private int fetchDirection;

		private string command;

		private string url;

		private string username;

		private string password;

		private readonly global::java.util.Vector listeners;

		/// <summary>
		/// An empty row set: scrollable (TYPE_SCROLL_INSENSITIVE), updatable (CONCUR_UPDATABLE),
		/// fetching forward, with no row, no parameter and no listener.
		/// </summary>
		protected OracleRowSet()
		{
			this.rows = new global::java.util.Vector();
			this.param = new global::java.util.Vector();
			this.listeners = new global::java.util.Vector();
			this.rowsetType = TYPE_SCROLL_INSENSITIVE;
			this.concurrency = CONCUR_UPDATABLE;
			this.fetchDirection = FETCH_FORWARD;
		}

		/// <summary>The column number of a column name (as the row set's findColumn).</summary>
		public abstract int findColumn(string columnName);

		/// <summary>A copy of the row set.</summary>
		public abstract object clone();

		/// <summary>Records the fetch direction (a row set checks it first).</summary>
		public virtual void setFetchDirection(int direction)
		{
			this.fetchDirection = direction;
		}

		public virtual int getFetchDirection()
		{
			return this.fetchDirection;
		}

		/// <summary>
		/// The row set's type: TYPE_FORWARD_ONLY, TYPE_SCROLL_INSENSITIVE or TYPE_SCROLL_SENSITIVE
		/// (error 68 for any other).
		/// </summary>
		public virtual void setType(int type)
		{
			if (type != TYPE_FORWARD_ONLY && type != TYPE_SCROLL_INSENSITIVE && type != TYPE_SCROLL_SENSITIVE)
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 68, "type " + type);
				ex.fillInStackTrace();
				throw ex;
			}
			this.rowsetType = type;
		}

		public virtual int getType()
		{
			return this.rowsetType;
		}

		/// <summary>
		/// The row set's concurrency: CONCUR_READ_ONLY makes it read-only, CONCUR_UPDATABLE
		/// updatable (error 68 for any other).
		/// </summary>
		public virtual void setConcurrency(int concurrency)
		{
			if (concurrency != CONCUR_READ_ONLY && concurrency != CONCUR_UPDATABLE)
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 68, "concurrency " + concurrency);
				ex.fillInStackTrace();
				throw ex;
			}
			this.concurrency = concurrency;
			this.readOnly = concurrency == CONCUR_READ_ONLY;
		}

		public virtual int getConcurrency()
		{
			return this.concurrency;
		}

		/// <summary>A read-only row set refuses updates, inserts and deletes (error 309).</summary>
		public virtual bool isReadOnly()
		{
			return this.readOnly;
		}

		public virtual void setReadOnly(bool readOnly)
		{
			this.readOnly = readOnly;
		}

		/// <summary>The SQL query that execute runs to fill the row set.</summary>
		public virtual string getCommand()
		{
			return this.command;
		}

		public virtual void setCommand(string command)
		{
			this.command = command;
		}

		/// <summary>The JDBC URL the row set connects to when it holds no connection.</summary>
		public virtual string getUrl()
		{
			return this.url;
		}

		public virtual void setUrl(string url)
		{
			this.url = url;
		}

		public virtual string getUsername()
		{
			return this.username;
		}

		public virtual void setUsername(string username)
		{
			this.username = username;
		}

		public virtual string getPassword()
		{
			return this.password;
		}

		public virtual void setPassword(string password)
		{
			this.password = password;
		}

		/// <summary>The reader that fills the row set on execute (null: the row set cannot read by itself).</summary>
		public virtual void setReader(global::javax.sql.RowSetReader reader)
		{
			this.reader = reader;
		}

		/// <summary>The writer that writes the row set's changes on acceptChanges (null: the row set cannot write by itself).</summary>
		public virtual void setWriter(global::javax.sql.RowSetWriter writer)
		{
			this.writer = writer;
		}

		public virtual void addRowSetListener(global::javax.sql.RowSetListener listener)
		{
			this.listeners.add(listener);
		}

		/// <summary>Tells the listeners that the cursor moved.</summary>
		protected internal virtual void notifyCursorMoved()
		{
			global::javax.sql.RowSetEvent rowSetEvent = this.newEvent();
			foreach (object listener in this.listeners.toArray())
			{
				((global::javax.sql.RowSetListener)listener).cursorMoved(rowSetEvent);
			}
		}

		/// <summary>Tells the listeners that a row changed (updated, inserted or deleted).</summary>
		protected internal virtual void notifyRowChanged()
		{
			global::javax.sql.RowSetEvent rowSetEvent = this.newEvent();
			foreach (object listener in this.listeners.toArray())
			{
				((global::javax.sql.RowSetListener)listener).rowChanged(rowSetEvent);
			}
		}

		/// <summary>Tells the listeners that the whole row set changed (filled, restored, released).</summary>
		protected internal virtual void notifyRowSetChanged()
		{
			global::javax.sql.RowSetEvent rowSetEvent = this.newEvent();
			foreach (object listener in this.listeners.toArray())
			{
				((global::javax.sql.RowSetListener)listener).rowSetChanged(rowSetEvent);
			}
		}

		// The event names this row set, which is a javax.sql.RowSet (the subclasses are).
		private global::javax.sql.RowSetEvent newEvent()
		{
			return new global::javax.sql.RowSetEvent((global::javax.sql.RowSet)this);
		}

		/// <summary>
		/// Checks a parameter number of the command (from 1; error 310 for less) and makes room in
		/// the parameters for the ones before it, so the parameter goes in at its own place.
		/// </summary>
		protected internal virtual void checkParamIndex(int index)
		{
			if (index < 1)
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 310, index);
				ex.fillInStackTrace();
				throw ex;
			}
			while (this.param.size() < index - 1)
			{
				this.param.add(null);
			}
		}

		/// <summary>
		/// The connection to read and write through: the one held, else a new one to the row set's
		/// URL as its user (error 313 when there is neither).
		/// </summary>
		protected internal virtual global::java.sql.Connection getConnectionInternal()
		{
			if (this.connection == null)
			{
				if (this.url == null)
				{
					global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 313);
					ex.fillInStackTrace();
					throw ex;
				}
				this.connection = global::java.sql.DriverManager.getConnection(this.url, this.username, this.password);
			}
			return this.connection;
		}

		/// <summary>The driver's connection that an error names, if the row set holds one.</summary>
		protected internal virtual global::oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return this.connection as global::oracle.jdbc.@internal.OracleConnection;
		}
	}
}
