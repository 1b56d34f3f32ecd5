using Ralsatia;
using Xunit;

namespace Ralsatia.Tests
{
    public class CoachTests
    {
        [Fact]
        public void CoachWithoutNekoAnswersNotReady()
        {
            // neko_wrapper.dll and Coach.n are not here: the load fails and every call gets the
            // fixed answer instead of a script.
            var coach = new Coach();
            Assert.False(coach.ok);
            Assert.Equal("Coach.n not ready", coach.recordAction("ShowForm(Setup)"));
        }
    }
}
