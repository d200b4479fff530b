/*
 * Checks that SetData keeps the very list objects it is given and moves LastUpdate forward from
 * MinValue to about now.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin
{
    public class AppSessionTests
    {
        [Fact]
        public void SetDataPutsInTheCallersListsAndMovesLastUpdateOn()
        {
            var session = new AppSession("c", "n", new AppSettings());
            session.LastUpdate = DateTime.MinValue;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log> { new Log() };

            session.SetData(results, logs);

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            // Allows one minute of slack before the current UTC time.
            Assert.True(session.LastUpdate > DateTime.UtcNow.AddMinutes(-1));
        }
    }
}
