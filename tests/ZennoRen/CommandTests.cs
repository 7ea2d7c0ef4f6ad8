/*
 * Execute runs the command's action and then raises Executed with the parameter it was given. A
 * handler on Executing that sets Cancel stops the action, so the run count stays at one.
 */
using Xunit;
using ZennoRen;

namespace Backend.Tests.ZennoRen
{
    public class CommandTests
    {
        [Fact]
        public void ExecutingCanCancelTheAction()
        {
            int runs = 0;
            Command command = new Command(() => runs++, true);
            object executedWith = null;
            command.Executed += (sender, args) => executedWith = args.Parameter;
            command.Execute("p");
            Assert.Equal(1, runs);
            Assert.Equal("p", executedWith);

            command.Executing += (sender, args) => args.Cancel = true;
            command.Execute(null);
            Assert.Equal(1, runs);
        }
    }
}
