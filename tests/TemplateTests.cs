using System;
using System.IO;
using Xunit;

namespace Nro2Nsp.Tests
{
    /// <summary>
    /// The contract between 001's MainWindow and its Resources templates, as 001's build copies them.
    /// </summary>
    public class TemplateTests
    {
        private static string Template(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", name);

        [Fact]
        public void LaunchPathLinesAreWherePatchBuildSourceWritesThem_AndTheMetadataTemplatesHoldTheirTokens()
        {
            string[] main = File.ReadAllLines(Template("insc.asc"));
            // Patch_Build_source overwrites the lines at indexes 216 and 217.
            Assert.Matches(@"^\s*strcpy\(g_nextNroPath, ""[^""]*""\);$", main[216]);
            Assert.Matches(@"^\s*strcpy\(g_nextArgv,\s+""[^""]*""\);$", main[217]);
            Assert.Single(main, line => line.Contains("strcpy(g_nextNroPath"));
            Assert.Single(main, line => line.Contains("strcpy(g_nextArgv"));

            // Make_Dirc_Meta replaces these tokens in app.json and the makefile.
            string appJson = File.ReadAllText(Template("mct.asc"));
            foreach (string token in new[] { "App_Name", "Created_By", "Version_Number", "Title_ID" })
            {
                Assert.Contains("\"" + token + "\"", appJson);
            }
            Assert.Contains("Title_ID", File.ReadAllText(Template("mkf.asc")));
        }
    }
}
