/*
 * Exposes the driver's logging switch as a JMX MXBean. The LoggingEnabled getter and setter
 * forward to OracleLog, and the two capability flags always report false. The getDescription
 * overrides return message text looked up by key through DatabaseError.findMessage for the bean,
 * its constructor and each recognised attribute. An unrecognised attribute name is logged at
 * SEVERE and then described by the StandardMBean default.
 */
using System;
using System.Text;
using ikvm.@internal;
using javax.management;
using java.lang;
using java.util.logging;

#pragma warning disable 109

namespace oracle.jdbc.driver
{
	[global::IKVM.Attributes.Implements(new string[] { "oracle.jdbc.driver.DiagnosabilityMXBean" })]
	public class OracleDiagnosabilityMBean : global::javax.management.StandardMBean, global::oracle.jdbc.driver.DiagnosabilityMXBean
	{
		[global::System.Runtime.CompilerServices.SpecialName, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void RunStaticInit()
		{
		}

		// Passing the DiagnosabilityMXBean interface with true makes StandardMBean build the
		// management interface from that interface as an MXBean.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 176, 174 })]
		internal OracleDiagnosabilityMBean()
			: base(global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.driver.DiagnosabilityMXBean>.Value, true)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort)51)]
		public virtual bool getLoggingEnabled()
		{
			return global::oracle.jdbc.driver.OracleLog.isEnabled();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 126, 162, 104 })]
		public virtual void setLoggingEnabled(bool b)
		{
			// The flag is turned into 0 or 1 and compared back, so setTrace receives exactly b,
			// and logging is switched through the trace setting.
			int i = (!b) ? 0 : 1;
			global::oracle.jdbc.driver.OracleLog.setTrace(i != 0);
		}

		// Constant answer, so this bean never claims to offer state management.
		public virtual bool stateManageable()
		{
			return false;
		}

		public virtual bool statisticsProvider()
		{
			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort)97)]
		protected internal override string getDescription(global::javax.management.MBeanInfo mbi)
		{
			return global::oracle.jdbc.driver.DatabaseError.findMessage("DiagnosabilityMBeanDescription", this);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort)106)]
		protected internal override string getDescription(global::javax.management.MBeanConstructorInfo mbci)
		{
			return global::oracle.jdbc.driver.DatabaseError.findMessage("DiagnosabilityMBeanConstructor()", this);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 64, 103, 109, 142, 109, 142, 109, 174, 191, 15 })]
		protected internal override string getDescription(global::javax.management.MBeanAttributeInfo mbai)
		{
			// Names are compared case-sensitively, so only these exact three spellings get
			// specific text; for example "loggingEnabled" would fall through to the final branch.
			string name = mbai.getName();
			if (global::java.lang.String.instancehelper_equals(name, "LoggingEnabled"))
			{
				return global::oracle.jdbc.driver.DatabaseError.findMessage("DiagnosabilityMBeanLoggingEnabledDescription", this);
			}
			if (global::java.lang.String.instancehelper_equals(name, "stateManageable"))
			{
				return global::oracle.jdbc.driver.DatabaseError.findMessage("DiagnosabilityMBeanStateManageableDescription", this);
			}
			if (global::java.lang.String.instancehelper_equals(name, "statisticsProvider"))
			{
				return global::oracle.jdbc.driver.DatabaseError.findMessage("DiagnosabilityMBeanStatisticsProviderDescription", this);
			}
			// Any other name is unexpected here, so it is logged at SEVERE on the
			// oracle.jdbc.driver logger before the fallback.
			Logger.getLogger("oracle.jdbc.driver").log(global::java.util.logging.Level.SEVERE, new global::java.lang.StringBuilder().append("Got a request to describe an unexpected  Attribute: ").append(name).toString());
			// Falling back to the base StandardMBean description means the caller still gets some
			// text.
			return base.getDescription(mbai);
		}
	}
}
