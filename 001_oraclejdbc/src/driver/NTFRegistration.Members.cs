namespace oracle.jdbc.driver
{
	/// <summary>
	/// A notification registration of the database as the client keeps it: the driver's own id for
	/// it (the JDBC registration id, which NTFManager hands out and files it under), the local port
	/// the database sends its notifications to, and the listeners added to it. The notification line
	/// (NTFConnection) hands each event it reads to the registration the message names; the
	/// registration gives it to each listener of the matching kind, through a task
	/// (DatabaseChangeTask, AqNotificationTask) that the listener's executor runs, or that runs at
	/// once on the reading thread when the listener has no executor. The listener list is replaced
	/// on change (copy-on-write), as NTFManager does with its tables, so delivery reads it without a
	/// lock. (The file NTFRegistration.cs holds the two task classes.)
	/// </summary>
	internal abstract partial class NTFRegistration : global::java.lang.Object
	{
		private readonly int jdbcRegId;

		private readonly int clientTCPPort;

		private NTFEventListener[] listeners = new NTFEventListener[0];

		internal NTFRegistration(int jdbcRegId, int clientTCPPort)
		{
			this.jdbcRegId = jdbcRegId;
			this.clientTCPPort = clientTCPPort;
		}

		internal int getJdbcRegId()
		{
			return jdbcRegId;
		}

		internal int getClientTCPPort()
		{
			return clientTCPPort;
		}

		/// <summary>Adds the listener wrapper at the end of the list.</summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal void addListener(NTFEventListener listener)
		{
			NTFEventListener[] copy = new NTFEventListener[listeners.Length + 1];
			global::System.Array.Copy(listeners, copy, listeners.Length);
			copy[listeners.Length] = listener;
			listeners = copy;
		}

		/// <summary>Removes the wrappers of the listener (compared by reference); a listener not added changes nothing.</summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal void removeListener(global::java.util.EventListener listener)
		{
			global::System.Collections.Generic.List<NTFEventListener> kept = new global::System.Collections.Generic.List<NTFEventListener>();
			foreach (NTFEventListener wrapper in listeners)
			{
				if (!ReferenceEquals(wrapper.getListener(), listener) && !ReferenceEquals(wrapper.getXSEventListener(), listener))
				{
					kept.Add(wrapper);
				}
			}
			listeners = kept.ToArray();
		}

		/// <summary>Gives a change event to each change listener, in the order they were added.</summary>
		internal void notify(NTFDCNEvent @event)
		{
			foreach (NTFEventListener wrapper in listeners)
			{
				global::oracle.jdbc.dcn.DatabaseChangeListener listener = wrapper.getDCNListener();
				if (listener != null)
				{
					run(wrapper, new DatabaseChangeTask(this, listener, @event));
				}
			}
		}

		/// <summary>Gives a queue event to each queue listener, in the order they were added.</summary>
		internal void notify(NTFAQEvent @event)
		{
			foreach (NTFEventListener wrapper in listeners)
			{
				global::oracle.jdbc.aq.AQNotificationListener listener = wrapper.getAQListener();
				if (listener != null)
				{
					run(wrapper, new AqNotificationTask(this, listener, @event));
				}
			}
		}

		private static void run(NTFEventListener wrapper, global::java.lang.Runnable task)
		{
			global::java.util.concurrent.Executor executor = wrapper.getExecutor();
			if (executor != null)
			{
				executor.execute(task);
			}
			else
			{
				task.run();
			}
		}
	}
}
