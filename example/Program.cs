// The example host: does the host program's part for the module and no more. It reads commands
// (one a line, '#' starts a comment) from FILE or standard input and runs each in a new session of
// one login, saved at the command's end, as the host saves a form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using dorbenor.quariza.Model;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;

// Registers the code-page encodings that .NET leaves out by default, so Encoding.GetEncoding can
// return them by name or number later in the run.
Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
// Trace messages are written to the console, so they appear among the "> " and "! " lines of the
// commands that caused them.
System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.ConsoleTraceListener());
// One Login serves the whole run, and each command opens its own session on it, so rows saved by
// one command are seen by the next. When the user name is null, the login is named "operator".
var host = new Host(new Login(Environment.UserName ?? "operator"));
// With a FILE, the process moves into the file's folder. Relative paths used by later commands
// then resolve from there, which is why the next line opens the file by its bare name.
if (args.Length > 0)
    Directory.SetCurrentDirectory(Path.GetDirectoryName(Path.GetFullPath(args[0])));
// Standard input is split on '\n' only. The Trim on the next line removes the '\r' that CRLF input
// leaves on each line.
var lines = args.Length > 0 ? File.ReadAllLines(Path.GetFileName(args[0])) : Console.In.ReadToEnd().Split('\n');
// A '#' makes a comment only at the start of a trimmed line. A '#' later in a line is passed on as
// part of a word.
foreach (string line in lines.Select(line => line.Trim()).Where(line => line != "" && !line.StartsWith('#')))
{
    Console.WriteLine("> " + line);
    try
    {
        host.Execute(Host.Split(line));
    }
    catch (Exception exception)
    {
        // Reflection calls (constructor and method Invoke, SetValue) wrap what the module throws
        // in TargetInvocationException, so nested wrappers are peeled to print the real message. A
        // failing command skips its session.Save, and the next line still runs.
        while (exception is TargetInvocationException && exception.InnerException != null)
            exception = exception.InnerException;
        Console.WriteLine("! " + exception.Message);
    }
}

class Host
{
    private readonly Login login;

    public Host(Login login) { this.login = login; }

    /// <summary>Words split by spaces; double quotes keep spaces in a word, "" is an empty word.</summary>
    public static List<string> Split(string line)
    {
        // Only a space separates words, and a quote toggles quoting anywhere in a word. Example:
        // set T 3 Name="A B" Note="" gives [set, T, 3, Name=A B, Note=].
        var words = new List<string>();
        var word = new StringBuilder();
        bool quoted = false, any = false;
        // The extra trailing space flushes the last word. The any flag lets "" yield an empty
        // word, while runs of spaces yield none.
        foreach (char c in line + " ")
        {
            if (c == '"')
                (quoted, any) = (!quoted, true);
            else if (c == ' ' && !quoted)
            {
                if (any)
                    words.Add(word.ToString());
                word.Clear();
                any = false;
            }
            else
            {
                word.Append(c);
                any = true;
            }
        }
        return words;
    }

    public void Execute(List<string> words)
    {
        // Each command gets a fresh session, which is disposed when Execute ends.
        using var session = login.CreateSession(false, false);
        var module = QuarizaModule.GetInstance(session);
        // A word with '=' is named: the name runs up to the first '=' and the value is everything
        // after it, so a value may itself contain '='. All other words after the command stay
        // positional in their order.
        var named = words.Skip(1).Where(word => word.Contains('=')).Select(word => (Name: word[..word.IndexOf('=')], Value: word[(word.IndexOf('=') + 1)..])).ToList();
        var plain = words.Skip(1).Where(word => !word.Contains('=')).ToList();
        string done = null;
        switch (words[0])
        {
            case "employee":
                using (var transaction = session.Logout(true))
                {
                    // The first positional word is the code and the rest are joined as Nazwisko.
                    // Example: employee E1 A B gives Kod E1 and Nazwisko "A B".
                    var employee = new Pracownik { Kod = plain[0], Nazwisko = string.Join(" ", plain.Skip(1)) };
                    KadryModule.GetInstance(session).Pracownicy.AddRow(employee);
                    transaction.Commit();
                    done = $"employee {employee.ID}: {employee}";
                }
                break;
            case "add":
                using (var transaction = session.Logout(true))
                {
                    var table = TableOf(module, plain[0]);
                    // Picks the row type's single public constructor whose parameter count equals
                    // the positional words after the table name, ignoring any that take a
                    // RowCreator. Single throws when no constructor or more than one fits.
                    // Example: add T E1 2024-03 with a (Pracownik, YearMonth) constructor finds
                    // the employee by code and parses the month.
                    var constructor = RowType(table).GetConstructors().Single(c => c.GetParameters().Length == plain.Count - 1 && c.GetParameters().All(p => p.ParameterType != typeof(RowCreator)));
                    var row = (Row)constructor.Invoke(constructor.GetParameters().Select((p, i) => Parse(session, p.ParameterType, plain[i + 1])).ToArray());
                    table.AddRow(row);
                    // Named values are assigned only after AddRow, so the row is already in its
                    // table when its setters run.
                    Assign(session, row, named);
                    transaction.Commit();
                    done = $"{plain[0]} {row.ID} added";
                }
                break;
            case "set":
                using (var transaction = session.Logout(true))
                {
                    // The second positional word is the row ID, looked up through the table's int
                    // indexer.
                    Assign(session, TableOf(module, plain[0])[int.Parse(plain[1])], named);
                    transaction.Commit();
                }
                break;
            case "show":
                var shown = TableOf(module, plain[0]);
                // The table's parameterless AsQuery is called by reflection, and each row it
                // yields is printed.
                foreach (Row row in (IEnumerable)shown.GetType().GetMethod("AsQuery", Type.EmptyTypes).Invoke(shown, null))
                {
                    // With property names given, only those are shown, in that order, and an
                    // unknown name fails the command. Otherwise every non-indexed property except
                    // ID is listed, unless it is marked [Browsable(false)]; a property with no
                    // attribute is shown.
                    var properties = plain.Count > 1
                        ? plain.Skip(1).Select(name => row.GetType().GetProperty(name) ?? throw new ArgumentException($"{row.GetType().Name} has no property {name}"))
                        : row.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && p.Name != "ID" && p.GetCustomAttribute<BrowsableAttribute>()?.Browsable != false);
                    Console.WriteLine($"  {row.ID}: " + string.Join("; ", properties.Select(p => $"{p.Name}={Show(row, p)}")));
                }
                break;
            case "run":
                // The worker is found among the WorkerAttribute registrations on the module's
                // assembly by the simple name of its type. Single throws on no match or on two.
                var registration = typeof(QuarizaModule).Assembly.GetCustomAttributes<WorkerAttribute>().Single(w => w.WorkerType.Name == plain[0]);
                var worker = Activator.CreateInstance(registration.WorkerType);
                // Each [Context] property is filled by its type: the session, the login, a
                // ContextBase parameters object built on this session and set from the named
                // values other than select, or an array of rows.
                foreach (var property in registration.WorkerType.GetProperties().Where(p => p.IsDefined(typeof(ContextAttribute))))
                {
                    var type = property.PropertyType;
                    if (type == typeof(Session))
                        property.SetValue(worker, session);
                    else if (type == typeof(Login))
                        property.SetValue(worker, login);
                    else if (typeof(ContextBase).IsAssignableFrom(type))
                    {
                        var parameters = Activator.CreateInstance(type, new Context(session));
                        Assign(session, parameters, named.Where(n => n.Name != "select"));
                        property.SetValue(worker, parameters);
                    }
                    else if (type.IsArray)
                    {
                        var table = TableOf(module, typeof(QuarizaModule).GetProperties().Single(p => p.PropertyType == registration.DataType).Name);
                        // select=3,5 gives table[new[] {3, 5}]. Without select, an empty ID array
                        // is passed.
                        property.SetValue(worker, table[named.Where(n => n.Name == "select").SelectMany(n => n.Value.Split(',')).Select(int.Parse).ToArray()]);
                    }
                }
                // The worker must have exactly one [Action] method, and it is invoked with no
                // arguments.
                var action = registration.WorkerType.GetMethods().Single(m => m.IsDefined(typeof(ActionAttribute)));
                var result = action.Invoke(worker, null);
                done = action.ReturnType == typeof(void) ? $"{plain[0]} done" : $"{plain[0]} returned {Format(result)}";
                break;
            default:
                throw new ArgumentException($"unknown command {words[0]}");
        }
        // Save runs after every command that did not throw, show included.
        session.Save();
        if (done != null)
            Console.WriteLine(done);
    }

    /// <summary>
    /// An unknown name or a null property value raises ArgumentException. A property that is not a
    /// Table fails the cast instead.
    /// </summary>
    private static Table TableOf(QuarizaModule module, string name) =>
        (Table)(typeof(QuarizaModule).GetProperty(name)?.GetValue(module) ?? throw new ArgumentException($"no table {name}"));

    private static Type RowType(Table table) =>
        table.GetType().GetProperties().Single(p => p.GetIndexParameters() is [{ ParameterType: var t }] && t == typeof(int) && p.PropertyType != typeof(Row)).PropertyType;

    private static void Assign(Session session, object target, IEnumerable<(string Name, string Value)> values)
    {
        // Pairs are applied in order, so a name given twice ends with its last value.
        foreach (var (name, value) in values)
        {
            var property = target.GetType().GetProperty(name) ?? throw new ArgumentException($"{target.GetType().Name} has no property {name}");
            property.SetValue(target, Parse(session, property.PropertyType, value));
        }
    }

    /// <summary>A value of the target's type from its text.</summary>
    private static object Parse(Session session, Type type, string text)
    {
        // The invariant culture makes "1.5" read as one and a half whatever the machine's culture.
        // bool.Parse accepts true or false in any case, and Enum.Parse accepts a member name
        // (case-sensitive) or a number.
        var culture = CultureInfo.InvariantCulture;
        if (type == typeof(string))
            return text;
        if (type == typeof(int))
            return int.Parse(text, culture);
        if (type == typeof(decimal))
            return decimal.Parse(text, culture);
        if (type == typeof(bool))
            return bool.Parse(text);
        if (type.IsEnum)
            return Enum.Parse(type, text);
        if (type == typeof(Date))
            return text == "" ? Date.Empty : (Date)DateTime.ParseExact(text, "yyyy-MM-dd", culture);
        if (type == typeof(YearMonth))
            return text == "" ? YearMonth.Empty : new YearMonth(int.Parse(text[..4]), int.Parse(text[5..]));
        if (type == typeof(FromTo))
        {
            // Example: 2024-03-01..2024-03-31. Either end may be empty, giving an empty date at
            // that end.
            var ends = text.Split("..");
            return new FromTo((Date)Parse(session, typeof(Date), ends[0]), (Date)Parse(session, typeof(Date), ends[1]));
        }
        if (type == typeof(Currency))
        {
            // Example: "12.50 PLN" gives value 12.50 and symbol PLN. A bare "12.50" gives an empty
            // symbol.
            var parts = text.Split(' ');
            return new Currency(decimal.Parse(parts[0], culture), parts.Length > 1 ? parts[1] : "");
        }
        // Employees are looked up by code. This check must come before the general Row case,
        // because the employee table is not a property of QuarizaModule.
        if (type == typeof(Pracownik))
            return KadryModule.GetInstance(session).Pracownicy.WgKodu[text] ?? throw new ArgumentException($"no employee {text}");
        if (typeof(Row).IsAssignableFrom(type))
        {
            var module = QuarizaModule.GetInstance(session);
            // Finds the one module table whose row type is the target type, then reads the row by
            // ID. Single throws if no table, or more than one, holds that type.
            var table = typeof(QuarizaModule).GetProperties().Select(p => p.GetValue(module)).OfType<Table>().Single(t => RowType(t) == type);
            return table[int.Parse(text)] ?? throw new ArgumentException($"no {type.Name} {text}");
        }
        throw new ArgumentException($"cannot read a {type.Name}");
    }

    private static string Show(object target, PropertyInfo property)
    {
        try
        {
            return Format(property.GetValue(target));
        }
        catch (TargetInvocationException exception)
        {
            // Only exceptions thrown inside a getter are caught, and their message is shown in
            // parentheses in place of the value, so one failing property does not end the whole
            // listing.
            return "(" + exception.InnerException?.Message + ")";
        }
    }

    /// <summary>
    /// String is matched before IEnumerable because a string is also a sequence of chars. MemoText
    /// continuation lines are indented under the value, and collections are formatted item by item
    /// inside brackets, recursively.
    /// </summary>
    private static string Format(object value) => value switch
    {
        null => "",
        string text => text,
        MemoText memo => memo.ToString().Replace(Environment.NewLine, Environment.NewLine + "      | "),
        IEnumerable items => "[" + string.Join(", ", items.Cast<object>().Select(Format)) + "]",
        _ => value.ToString()
    };
}
