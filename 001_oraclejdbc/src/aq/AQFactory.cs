/*
 * Static entry points that create an AQ message, a message properties object and an agent; each
 * only forwards to oracle.jdbc.driver.InternalFactory and returns its result, so concrete types
 * and errors come from there.
 */
#nullable disable
namespace oracle.jdbc.aq
{
    public abstract class AQFactory : global::java.lang.Object
    {
        public const bool TRACE = false;
        
        public AQFactory() : base()
        {
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public static oracle.jdbc.aq.AQMessage createAQMessage(oracle.jdbc.aq.AQMessageProperties aqmp)
        {
            // The properties object is passed on unchanged, with no null check here.
            return global::oracle.jdbc.driver.InternalFactory.createAQMessage(aqmp);
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public static oracle.jdbc.aq.AQMessageProperties createAQMessageProperties()
        {
            return global::oracle.jdbc.driver.InternalFactory.createAQMessageProperties();
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public static oracle.jdbc.aq.AQAgent createAQAgent()
        {
            return global::oracle.jdbc.driver.InternalFactory.createAQAgent();
        }
        
    }
}
