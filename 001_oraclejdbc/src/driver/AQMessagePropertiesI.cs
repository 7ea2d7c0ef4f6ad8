/*
 * Holds the properties of one queued message as plain fields behind getters. Correlation, delay,
 * exception queue, expiration, priority, recipients and sender have public setters, while
 * attempts, enqueue time, state, transaction group, previous message id and delivery mode have
 * only internal ones. The constructor starts attempts and expiration at -1 and leaves every
 * reference null, and toString uses those values to decide which lines to print. The recipient and
 * sender setters take the public AQAgent type but store AQAgentI, so they cast each agent.
 */
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using java.sql;
using oracle.jdbc.aq;
using System.Runtime.CompilerServices;

namespace oracle.jdbc.driver
{
	[Implements(new string[] { "oracle.jdbc.aq.AQMessageProperties" })]
	[Modifiers(Modifiers.Super)]
	public sealed class AQMessagePropertiesI : Object, AQMessageProperties
    {
		// Dequeue attempt count; toString prints it only when it is not -1.
		private int attrAttempts;

		private string attrCorrelation;

		private int attrDelay;

		private Timestamp attrEnqTime;

		private string attrExceptionQueue;

		private int attrExpiration;

		private AQMessageProperties.MessageState attrMsgState;

		private int attrPriority;

		// Stored as AQAgentI even though the setter and getter use AQAgent.
		private AQAgentI[] attrRecipientList;

		private AQAgentI attrSenderId;

		private string attrTransactionGroup;

		private byte[] attrPreviousQueueMsgId;

		// Null until setDeliveryMode is called; toString omits it while null.
		private AQMessageProperties.DeliveryMode deliveryMode;

		public string getCorrelation()
		{
			return this.attrCorrelation;
		}

		public Timestamp getEnqueueTime()
		{
			return this.attrEnqTime;
		}

		public string getExceptionQueue()
		{
			return this.attrExceptionQueue;
		}

		public AQAgent getSender()
		{
			return this.attrSenderId;
		}

		public int getDequeueAttemptsCount()
		{
			return this.attrAttempts;
		}

		public int getDelay()
		{
			return this.attrDelay;
		}

		public int getExpiration()
		{
			return this.attrExpiration;
		}

		public AQMessageProperties.MessageState getState()
		{
			return this.attrMsgState;
		}

		public int getPriority()
		{
			return this.attrPriority;
		}

		public AQMessageProperties.DeliveryMode getDeliveryMode()
		{
			return this.deliveryMode;
		}

		public AQAgent[] getRecipientList()
		{
			return this.attrRecipientList;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			14,
			136,
			103,
			103,
			103,
			103,
			103,
			103,
			103,
			103,
			103,
			103,
			103,
			103,
			135
		})]
		internal AQMessagePropertiesI()
		{
			// Attempts and expiration start at -1 while delay and priority start at 0; only
			// attempts has its line hidden in toString while at -1.
			this.attrAttempts = -1;
			this.attrCorrelation = null;
			this.attrDelay = 0;
			this.attrEnqTime = null;
			this.attrExceptionQueue = null;
			this.attrExpiration = -1;
			this.attrMsgState = null;
			this.attrPriority = 0;
			this.attrRecipientList = null;
			this.attrSenderId = null;
			this.attrTransactionGroup = null;
			this.attrPreviousQueueMsgId = null;
			this.deliveryMode = null;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setCorrelation(string name)
		{
			this.attrCorrelation = name;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setDelay(int delay)
		{
			this.attrDelay = delay;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setExceptionQueue(string queuename)
		{
			this.attrExceptionQueue = queuename;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setExpiration(int expiration)
		{
			this.attrExpiration = expiration;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setPriority(int priority)
		{
			this.attrPriority = priority;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			67,
			109,
			103,
			48,
			166
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setRecipientList(AQAgent[] recipientList)
		{
			// Copies into a new array, so later changes to the caller's array do not alter this
			// list, though the agents themselves are shared. A null array throws, an empty one
			// gives an empty list, and an element of any other class than AQAgentI makes the cast
			// throw InvalidCastException.
			this.attrRecipientList = new AQAgentI[recipientList.Length];
			int i = 0;
			while (i < recipientList.Length)
			{
				this.attrRecipientList[i] = (AQAgentI)recipientList[i];
				i++;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			83,
			140
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setSender(AQAgent senderId)
		{
			// A null sender passes the cast and clears the sender; an agent of any other class
			// makes the cast throw InvalidCastException.
			this.attrSenderId = (AQAgentI)senderId;
		}

		public string getTransactionGroup()
		{
			return this.attrTransactionGroup;
		}

		internal void setTransactionGroup(string transactionGroup)
		{
			this.attrTransactionGroup = transactionGroup;
		}

		internal void setPreviousQueueMessageId(byte[] msgid)
		{
			this.attrPreviousQueueMsgId = msgid;
		}

		public byte[] getPreviousQueueMessageId()
		{
			return this.attrPreviousQueueMsgId;
		}

		internal void setDeliveryMode(AQMessageProperties.DeliveryMode deliveryMode)
		{
			this.deliveryMode = deliveryMode;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			170,
			102,
			127,
			17,
			103,
			99,
			127,
			12,
			127,
			17,
			127,
			17,
			103,
			100,
			127,
			12,
			127,
			17,
			127,
			17,
			135,
			99,
			127,
			12,
			127,
			17,
			136,
			100,
			127,
			13,
			108,
			104,
			132,
			138,
			108,
			105,
			236,
			60,
			232,
			71,
			140
		})]
		public override string toString()
		{
			// Builds one line per property, with every label padded to one width. Enqueue time,
			// attempts, state and delivery mode appear only when set, while correlation, exception
			// queue and sender are printed even when null.
			StringBuffer stringBuffer = new StringBuffer();
			stringBuffer.append(new StringBuilder().append("Correlation             : ").append(this.getCorrelation()).append("\n").toString());
			Timestamp enqueueTime = this.getEnqueueTime();
			if (enqueueTime != null)
			{
				stringBuffer.append(new StringBuilder().append("Enqueue time            : ").append(enqueueTime).append("\n").toString());
			}
			stringBuffer.append(new StringBuilder().append("Exception Queue         : ").append(this.getExceptionQueue()).append("\n").toString());
			stringBuffer.append(new StringBuilder().append("Sender                  : (").append(this.getSender()).append(")\n").toString());
			int dequeueAttemptsCount = this.getDequeueAttemptsCount();
			// -1 is the constructor's value, so a message never given an attempt count leaves this
			// line out.
			if (dequeueAttemptsCount != -1)
			{
				stringBuffer.append(new StringBuilder().append("Attempts                : ").append(dequeueAttemptsCount).append("\n").toString());
			}
			stringBuffer.append(new StringBuilder().append("Delay                   : ").append(this.getDelay()).append("\n").toString());
			stringBuffer.append(new StringBuilder().append("Expiration              : ").append(this.getExpiration()).append("\n").toString());
			AQMessageProperties.MessageState state = this.getState();
			if (state != null)
			{
				stringBuffer.append(new StringBuilder().append("State                   : ").append(state).append("\n").toString());
			}
			stringBuffer.append(new StringBuilder().append("Priority                : ").append(this.getPriority()).append("\n").toString());
			AQMessageProperties.DeliveryMode deliveryMode = this.getDeliveryMode();
			if (deliveryMode != null)
			{
				stringBuffer.append(new StringBuilder().append("Delivery Mode           : ").append(deliveryMode).append("\n").toString());
			}
			stringBuffer.append("Recipient List          : {");
			AQAgent[] recipientList = this.getRecipientList();
			if (recipientList != null)
            {
				// Recipients are joined with "; " and none follows the last one; for example,
				// three agents print as A; B; C inside the braces, and a null or empty list prints
				// as {}.
				for(int i = 0; i < recipientList.Length; i++)
                {
					stringBuffer.append(recipientList[i]);
					if (i != recipientList.Length - 1)
					{
						stringBuffer.append("; ");
					}
				}
			}
			stringBuffer.append("}");
			return stringBuffer.toString();
		}
        
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		internal void setAttempts(int attempts)
		{
			// Internal like the enqueue time and state setters below, so only driver code can set
			// these values that callers read.
			this.attrAttempts = attempts;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		internal void setEnqueueTime(Timestamp enqTime)
		{
			this.attrEnqTime = enqTime;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		internal void setMessageState(AQMessageProperties.MessageState msgState)
		{
			this.attrMsgState = msgState;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;

		public const bool TRACE = false;
	}
}
