/*
 * Tests the module through the signal map the host builds, recording each output change as
 * NAME=value. xUnit makes a new instance for each test, so each test gets its own module and
 * change list. Pulses and waits drive outputs later on timer threads, which is why recording locks
 * and some checks poll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Crestron.Logos.SplusObjects;
using UserModule_PASSWORD_10_ENTRY_;
using Xunit;

// Each test loads the module as the host does, pushes its inputs and reads what its outputs did.
public class ModuleTests
{
    readonly List<string> changes = new List<string>();
    readonly Dictionary<string, object> signals;

    public ModuleTests()
    {
        // The start-up changes made inside Load are dropped here, so the list holds only what the
        // test's own presses cause.
        signals = Host.Load(Record);
        lock (changes)
            changes.Clear();
    }

    /// <summary>
    /// Called on the pressing thread and on timer threads, so the list is touched only under its
    /// lock.
    /// </summary>
    void Record(string change)
    {
        lock (changes)
            changes.Add(change);
    }

    string[] Changes()
    {
        lock (changes)
            return changes.ToArray();
    }

    void Press(params string[] names)
    {
        foreach (var name in names)
        {
            // A name that is missing or not a digital input throws here instead of being skipped.
            var key = (DigitalInput)signals[name];
            // Going to 1 runs the push handlers synchronously, before the next key is pressed.
            key.Value = 1;
            key.Value = 0;
        }
    }

    /// <summary>
    /// Null if the module never drove that output.
    /// </summary>
    string Text(string name) => ((StringOutput)signals[name]).Value;

    ushort Level(string name) => ((DigitalOutput)signals[name]).Value;

    // Waits and pulses run on their own threads: wait for the condition with a generous deadline.
    internal static void Eventually(Func<bool> condition)
    {
        var deadline = DateTime.UtcNow.AddSeconds(10);
        while (!condition() && DateTime.UtcNow < deadline)
            Thread.Sleep(10);
        // Checked once more after the deadline, so a timeout fails the test instead of passing
        // silently.
        Assert.True(condition());
    }

    [Fact]
    public void StartUpClearsTheEntryAndShowsTheStoredPasswords()
    {
        var serials = signals.Where(signal => signal.Value is StringOutput).Select(signal => Text(signal.Key));
        // Thirteen string outputs, all reading "" rather than null, show that start-up drove every
        // one of them.
        Assert.Equal(13, serials.Count());
        Assert.All(serials, text => Assert.Equal("", text));
    }

    [Fact]
    public void KeysBuildTheEntryInDigitsAndAsterisksUpToSix()
    {
        // Seven keys are pressed, but only six characters are kept, so the trailing 7 is dropped.
        Press("KEY1", "KEY2", "KEY3", "KEY4", "KEY5", "KEY6", "KEY7");
        Assert.Equal("123456", Text("PASS_OUT$"));
        Assert.Equal("******", Text("ASTERISK_OUT$"));
    }

    [Fact]
    public void ClearEmptiesTheEntry()
    {
        Press("KEY7", "KEY8", "KEY9", "KEY0");
        Assert.Equal("7890", Text("PASS_OUT$"));
        Press("CLEAR");
        Assert.Equal("", Text("PASS_OUT$"));
        Assert.Equal("", Text("ASTERISK_OUT$"));
    }

    [Fact]
    public void StoredUserPasswordPulsesItsOwnDoorAndClearsAfterTheWait()
    {
        Press("KEY4", "KEY3", "KEY2", "KEY1", "STORE3");
        Assert.Equal("4321", Text("PASS_OUT3$"));
        Assert.Equal("", Text("PASS_OUT$"));

        Press("KEY4", "KEY3", "KEY2", "KEY1", "ENTER");
        // The pulse ends and the entry clears on other threads, so both are polled for.
        Eventually(() => Changes().Contains("GO_USER3=0") && Text("PASS_OUT$") == "");
        // Only door and failure signals are kept, to show exactly one high and one low on
        // GO_USER3.
        var doors = Changes().Where(change => change.StartsWith("GO_") || change.StartsWith("PASSWORD_WRONG"));
        Assert.Equal(new[] { "GO_USER3=1", "GO_USER3=0" }, doors);
        Assert.Equal("", Text("ASTERISK_OUT$"));
    }

    [Fact]
    public void AdminPasswordIsStoredAndPulsesGoAdmin()
    {
        Press("KEY9", "KEY9", "STORE_ADMIN");
        Assert.Equal("99", Text("PASS_ADMIN$"));
        Assert.Equal("Admin Password Stored", Text("PASS_OUT$"));
        Assert.Equal("Admin Password Stored", Text("ASTERISK_OUT$"));
        // The confirmation text stays until a wait clears it.
        Eventually(() => Text("PASS_OUT$") == "" && Text("ASTERISK_OUT$") == "");

        Press("KEY9", "KEY9", "ENTER");
        // Pulse sets the output high at once, so it is read without waiting.
        Assert.Equal(1, Level("GO_ADMIN"));
        Assert.Equal("", Text("PASS_OUT$"));
        Assert.Equal("", Text("ASTERISK_OUT$"));
        Eventually(() => Level("GO_ADMIN") == 0);
        Assert.DoesNotContain(Changes(), change => change.StartsWith("GO_USER"));
    }

    [Fact]
    public void BackdoorOpensGoAdmin()
    {
        ((StringInput)signals["BACKDOOR$"]).Value = "2468";
        Press("KEY2", "KEY4", "KEY6", "KEY8", "ENTER");
        Eventually(() => Changes().Contains("GO_ADMIN=0"));
        Assert.Contains("GO_ADMIN=1", Changes());
    }

    [Fact]
    public void WrongCodeFailsUntilTheWaitClearsIt()
    {
        // Stores 1 in slot 1, then enters 2, which differs from it.
        Press("KEY1", "STORE1", "KEY2", "ENTER");
        Assert.Equal("Password Failed", Text("PASS_OUT$"));
        Assert.Equal(1, Level("PASSWORD_WRONG"));
        Eventually(() => Level("PASSWORD_WRONG") == 0);
        Assert.Equal("", Text("PASS_OUT$"));
        Assert.DoesNotContain(Changes(), change => change.StartsWith("GO_"));
    }

    [Fact]
    public void EnterOnAnEmptyEntryChangesNothing()
    {
        Press("ENTER");
        Assert.Empty(Changes());
    }

    [Fact]
    public void PublicHelpersAnswerInSimplPlusIntegers()
    {
        var signal = new UserModuleClass_PASSWORD_10_ENTRY_.__CEvent__();
        Assert.Equal(0, signal.Wait(0));
        Assert.Equal(1, signal.Set());
        Assert.Equal(1, signal.Wait(0));
        Assert.Equal(1, signal.Reset());
        Assert.Equal(0, signal.Wait(0));
        signal.Close();

        var mutex = new UserModuleClass_PASSWORD_10_ENTRY_.__CMutex__();
        Assert.Equal(1, mutex.WaitForMutex());
        mutex.ReleaseMutex();
        mutex.Close();

        var module = new UserModuleClass_PASSWORD_10_ENTRY_("PASSWORD_10_ENTRY", "1", CrestronStringEncoding.eEncodingASCII);
        Assert.Equal(1, module.IsNull(null));
        Assert.Equal(0, module.IsNull(module));
    }
}
