// The host's part of a Crestron control processor, as a console program: it loads the PASSWORD_10_ENTRY module,
// drives its inputs from standard input, one line at a time, and prints each change of an output as NAME=value.
//   KEY0 … KEY9, CLEAR, ENTER, STORE_ADMIN, STORE1 … STORE10   pushes that input and lets it go
//   BACKDOOR$ <text>                                          sets the serial input
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Crestron.Logos.SplusObjects;
using UserModule_PASSWORD_10_ENTRY_;

public static class Host
{
    public static void Main() => Run(Console.In, Console.Out, Console.Error);

    // Returns at the end of the input; pulses and waits still running finish on their own threads.
    public static void Run(TextReader input, TextWriter output, TextWriter error)
    {
        var signals = Load(change => output.WriteLine(change));

        string line;
        while ((line = input.ReadLine()) != null)
        {
            var words = line.Trim().Split(' ', 2);
            if (words[0] == "")
                continue;
            signals.TryGetValue(words[0], out var signal);
            if (signal is DigitalInput key)
            {
                key.Value = 1;
                key.Value = 0;
            }
            else if (signal is StringInput text)
                text.Value = words.Length > 1 ? words[1] : "";
            else
                error.WriteLine($"{words[0]}: the module has no such input");
        }
    }

    // Creates the module as the processor does and hands each change of an output, as NAME=value, to changed.
    public static Dictionary<string, object> Load(Action<string> changed)
    {
        var module = new UserModuleClass_PASSWORD_10_ENTRY_("PASSWORD_10_ENTRY", "1", CrestronStringEncoding.eEncodingASCII);
        module.LogosSplusInitialize();
        var signals = Signals(module);
        foreach (var (name, signal) in signals)
        {
            if (signal is DigitalOutput digital)
                digital.Changed += value => changed($"{name}={value}");
            else if (signal is StringOutput serial)
                serial.Changed += value => changed($"{name}={value}");
        }
        module.FunctionMain(null);
        return signals;
    }

    // The module's signals by name: each constant gives a signal's index in the list of its kind.
    static Dictionary<string, object> Signals(SplusObject module)
    {
        var lists = new (string Suffix, Func<uint, object> Find)[]
        {
            ("__DigitalInput__", index => module.m_DigitalInputList[index]),
            ("__AnalogSerialInput__", index => module.m_StringInputList[index]),
            ("__DigitalOutput__", index => module.m_DigitalOutputList[index]),
            ("__AnalogSerialOutput__", index => module.m_StringOutputList[index]),
        };
        var signals = new Dictionary<string, object>();
        foreach (var field in module.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Static))
        {
            foreach (var (suffix, find) in lists)
            {
                if (field.IsLiteral && field.Name.EndsWith(suffix))
                {
                    var name = field.Name.Substring(0, field.Name.Length - suffix.Length).Replace("__DOLLAR__", "$");
                    signals[name] = find((uint)field.GetValue(null));
                }
            }
        }
        return signals;
    }
}
