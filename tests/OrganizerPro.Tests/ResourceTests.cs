/*
 * Reads every static non-public property of Resources by reflection, skipping ResourceManager and
 * Culture, and fails with the name of any that is null. It also checks one string looked up by
 * name and the width of one image.
 */
using System.Reflection;
using OrganizerPro.Properties;
using Xunit;

namespace OrganizerPro.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void every_resource_name_the_code_reads_has_an_entry()
        {
            foreach (PropertyInfo p in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (p.Name == "ResourceManager" || p.Name == "Culture")
                    continue;
                Assert.True(p.GetValue(null) != null, p.Name);
            }
            Assert.NotEmpty(Resources.ResourceManager.GetString("m_no_base"));
            Assert.Equal(16, Resources.accept.Width);
        }
    }
}
