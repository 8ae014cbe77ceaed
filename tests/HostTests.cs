/*
 * Feeds the host a script that stores 4321 in slot 2, sends an unknown input and enters 4321, then
 * checks the printed changes and the error text.
 */
using System;
using System.IO;
using Xunit;

public class HostTests
{
    [Fact]
    public void HostDrivesTheModuleAndPrintsEachChange()
    {
        var text = new StringWriter();
        // Pulses print from timer threads, so writes go through a synchronized writer and reads
        // lock that same writer.
        var output = TextWriter.Synchronized(text);
        var error = new StringWriter();
        Host.Run(new StringReader("KEY4\nKEY3\nKEY2\nKEY1\nSTORE2\nLOCK\nKEY4\nKEY3\nKEY2\nKEY1\nENTER\n"), output, error);

        Func<string> printed = () => { lock (output) return text.ToString(); };
        ModuleTests.Eventually(() => printed().Contains("GO_USER2=0"));
        var lines = printed();
        Assert.Contains("PASS_OUT2$=4321\n", lines);
        Assert.Contains("GO_USER2=1\n", lines);
        Assert.True(lines.IndexOf("GO_USER2=1") < lines.IndexOf("GO_USER2=0"));
        Assert.Equal("LOCK: the module has no such input\n", error.ToString());
    }
}
