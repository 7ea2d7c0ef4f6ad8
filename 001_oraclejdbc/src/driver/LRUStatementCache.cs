namespace oracle.jdbc.driver
{
	/// <summary>
	/// A connection's statement cache: closed prepared statements kept for reuse, at most getCacheSize() of them,
	/// the least recently cached one closed for good when a new one comes and the cache is full. The implicit part
	/// keeps statements by their SQL, result set type and concurrency (prepareStatement and prepareCall find them
	/// while implicit caching is on); the explicit part keeps them by the key their user closed them with
	/// (closeWithKey, prepareStatementWithKey). A statement found is taken out of the cache and opened again.
	/// </summary>
	internal sealed class LRUStatementCache : java.lang.Object
	{
		private sealed class Entry
		{
			internal OraclePreparedStatement statement;

			internal string sql;

			internal int resultSetType;

			internal int resultSetConcurrency;

			internal bool callable;

			internal string key;
		}

		// The cached statements, the most recently cached last.
		private readonly global::System.Collections.Generic.List<Entry> entries = new global::System.Collections.Generic.List<Entry>();

		private int cacheSize;

		private bool implicitCachingEnabled;

		/// <summary>A cache for size statements; a negative size raises error 123.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal LRUStatementCache(int size)
		{
			resize(size);
		}

		internal int getCacheSize()
		{
			return cacheSize;
		}

		/// <summary>Sets the size: the least recently cached statements beyond it are closed for good. A negative size raises error 123.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void resize(int size)
		{
			if (size < 0)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(null, 123);
				exception.fillInStackTrace();
				throw exception;
			}
			cacheSize = size;
			while (entries.Count > cacheSize)
			{
				evict(0);
			}
		}

		internal bool getImplicitCachingEnabled()
		{
			return implicitCachingEnabled;
		}

		/// <summary>Switches implicit caching on or off; off closes the implicitly cached statements for good.</summary>
		internal void setImplicitCachingEnabled(bool enabled)
		{
			implicitCachingEnabled = enabled;
			if (!enabled)
			{
				for (int i = entries.Count - 1; i >= 0; i--)
				{
					if (entries[i].key == null)
					{
						evict(i);
					}
				}
			}
		}

		/// <summary>Keeps a statement its user closed, by its SQL, type and concurrency (and whether it is a call).</summary>
		internal void addToImplicitCache(OraclePreparedStatement statement, string sql, int resultSetType, int resultSetConcurrency, bool callable)
		{
			add(new Entry { statement = statement, sql = sql, resultSetType = resultSetType, resultSetConcurrency = resultSetConcurrency, callable = callable }, OracleStatement.IMPLICITLY_CACHED);
		}

		/// <summary>Keeps a statement its user closed with a key, by the key (a statement the key named before is closed for good).</summary>
		internal void addToExplicitCache(OraclePreparedStatement statement, string key)
		{
			for (int i = entries.Count - 1; i >= 0; i--)
			{
				if (entries[i].key == key)
				{
					evict(i);
				}
			}
			add(new Entry { statement = statement, key = key }, OracleStatement.EXPLICITLY_CACHED);
		}

		/// <summary>The implicitly cached statement of the SQL, type and concurrency (a call or not), opened again; null when there is none or implicit caching is off.</summary>
		internal OraclePreparedStatement searchImplicitCache(string sql, int resultSetType, int resultSetConcurrency, bool callable)
		{
			if (!implicitCachingEnabled)
			{
				return null;
			}
			for (int i = entries.Count - 1; i >= 0; i--)
			{
				Entry entry = entries[i];
				if (entry.key == null && entry.callable == callable && entry.resultSetType == resultSetType && entry.resultSetConcurrency == resultSetConcurrency && entry.sql == sql)
				{
					return take(i);
				}
			}
			return null;
		}

		/// <summary>The statement cached under the key, opened again; null when there is none.</summary>
		internal OraclePreparedStatement searchExplicitCache(string key)
		{
			for (int i = entries.Count - 1; i >= 0; i--)
			{
				if (entries[i].key == key)
				{
					return take(i);
				}
			}
			return null;
		}

		/// <summary>Closes every cached statement for good and empties the cache.</summary>
		internal void purgeCache()
		{
			while (entries.Count > 0)
			{
				evict(entries.Count - 1);
			}
		}

		private void add(Entry entry, int cacheState)
		{
			if (cacheSize == 0)
			{
				entry.statement.hardClose();
				return;
			}
			while (entries.Count >= cacheSize)
			{
				evict(0);
			}
			entry.statement.cacheState = cacheState;
			entries.Add(entry);
		}

		private OraclePreparedStatement take(int index)
		{
			OraclePreparedStatement statement = entries[index].statement;
			entries.RemoveAt(index);
			statement.reopen();
			return statement;
		}

		private void evict(int index)
		{
			OraclePreparedStatement statement = entries[index].statement;
			entries.RemoveAt(index);
			statement.hardClose();
		}
	}
}
