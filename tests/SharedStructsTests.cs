/*
 * Checks that structs from both shared interfaces survive serialization, the copy-by-value path
 * they take across the channel. RoundTrip writes each value with BinaryFormatter into memory and
 * reads it back, and the assertions then compare fields against what was set.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using sqrExtWbShared;
using Xunit;

namespace Tests
{
    public class SharedStructsTests
    {
        private static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Serialize leaves the position at the end of the stream, and Deserialize reads
                // from the current position, so the stream must be rewound first.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void StructsOfBothInterfacesCrossByValueWithTheirFields()
        {
            var connPrms = RoundTrip(new wbClientSharedInterface.wbIntConnectnParamsStruct { toSetProxy = true, prxyName = "proxy", prxyAddress = "localhost:8080", prxyUsername = "user", prxyPasswd = "secret" });
            Assert.True(connPrms.toSetProxy);
            // toSetToNothing was never set, so this checks that it comes back at its default of
            // false.
            Assert.False(connPrms.toSetToNothing);
            Assert.Equal(new[] { "proxy", "localhost:8080", "user", "secret" }, new[] { connPrms.prxyName, connPrms.prxyAddress, connPrms.prxyUsername, connPrms.prxyPasswd });

            // Both values are above Int32.MaxValue (2147483647), so the asserts below show that
            // the full 64-bit values come back intact.
            var progress = RoundTrip(new wbServerSharedInterface.wbDocProgressChangedStruct { curProgress = 5000000000, maxProgress = 10000000000, statusText = "Loading" });
            Assert.Equal(5000000000, progress.curProgress);
            Assert.Equal(10000000000, progress.maxProgress);
            Assert.Equal("Loading", progress.statusText);

            var completed = RoundTrip(new wbServerSharedInterface.wbDocCompletedStruct { urll = new Uri("http://localhost/quotes?symbol=MSFT") });
            Assert.Equal(new Uri("http://localhost/quotes?symbol=MSFT"), completed.urll);
        }
    }
}
