/*
 * Checks that sw_environment.set_param values survive sw_env_load unchanged, and that unknown keys
 * read as empty.
 */
using System;
using GlobFileIO;
using Xunit;

namespace OrganizerPro.Tests
{
    public class StoreTests
    {
        [Fact]
        public void set_param_is_read_back_after_load()
        {
            sw_environment.set_param(1, "OP_TEST_KEY", @"c:\a b/c");
            sw_environment.sw_env_load();
            Assert.Equal(@"c:\a b/c", sw_environment.get_param(1, "OP_TEST_KEY"));
            Assert.Equal(string.Empty, sw_environment.get_param(1, "OP_NOT_STORED"));
            Assert.Equal("dflt", sw_environment.get_param(1, "OP_NOT_STORED", "dflt"));
            // The default returned just above was not stored, since the key still reads as empty.
            Assert.Equal(string.Empty, sw_environment.get_param(1, "OP_NOT_STORED"));
        }
    }
}
