// The start: loads the database file, registers the model as the host does, runs one command,
// prints the infolog and what the command shows, and saves the database file.
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;

internal static class Program
{
    /// <summary>
    /// Exit codes: 0 on success. 1 when an X++ or CLR exception stopped the command; the infolog
    /// and output are still printed and the database is saved. 2 on usage or argument errors, which
    /// return before Database.Save, so the file is not written.
    /// </summary>
    private static int Main(string[] argv)
    {
        var args = new List<string>(argv);
        // Take removes the option and its value from the list, so --db and --company may appear
        // anywhere, and args[0] is the command after they are gone.
        string db = Take(args, "--db") ?? "peppol-db.json";
        Database.Load(db);
        Database.SetCompany(Take(args, "--company") ?? "dat");
        Start.RegisterModel(typeof(Dynamics.AX.Application.TALDETORConnection).Assembly);
        var output = new StringBuilder();
        int code = 0;
        try
        {
            string command = args.Count > 0 ? args[0] : "";
            // With no arguments left, RemoveAt(0) throws ArgumentOutOfRangeException, an
            // ArgumentException, so the run ends with exit code 2.
            args.RemoveAt(0);
            switch (command)
            {
                case "form":
                    // Records removes its --record group first, so those tokens are not read as
                    // the form name or as options.
                    Common record = Records(args);
                    string caller = Take(args, "--caller");
                    var lookups = new List<string>();
                    for (string field = Take(args, "--lookup"); field != null; field = Take(args, "--lookup")) lookups.Add(field);
                    // args.Remove returns true when the flag was present and also consumes it.
                    Start.OpenForm(args[0], record, args.Remove("--new"), Pairs(args, "--set"), Pairs(args, "--check"), args.Remove("--ok"), output, caller, lookups);
                    break;
                case "class":
                    string answer = Take(args, "--answer");
                    // Any --answer value other than "yes" sets the answer to false.
                    if (answer != null) Dynamics.AX.Application.Box.Answer = answer == "yes";
                    var selected = new List<Common>();
                    // Records returns null once no --record group is left, so every group is
                    // collected in order. A group that matches nothing throws and ends the run
                    // with code 2.
                    for (Common selection = Records(args); selection != null; selection = Records(args)) selected.Add(selection);
                    Start.RunClass(args[0], selected, Pairs(args, "--set"), Pairs(args, "--range"));
                    break;
                case "er-run":
                    Dynamics.AX.Application.ERFormatMappingRun.Run(args[0], System.IO.Path.GetFileName(args[1]), System.IO.File.ReadAllBytes(args[1]));
                    break;
                case "import":
                    output.AppendLine(DataManagement.Import(args[0], System.IO.File.ReadAllText(args[1])));
                    break;
                case "export":
                    output.Append(DataManagement.Export(args[0]));
                    break;
                case "send-electronically":
                    // Inserting --record lets "CustInvoiceJour InvoiceId=X" parse as a record
                    // group through Records.
                    args.Insert(0, "--record");
                    Start.SendElectronically(Records(args));
                    break;
                default:
                    Console.Error.WriteLine("usage: run [--db FILE] [--company ID] form NAME [--record TABLE FIELD=VALUE...] [--caller FORM] [--new] [--set FIELD=VALUE]... [--check CONTROL=0|1] [--lookup FIELD]... [--ok]");
                    Console.Error.WriteLine("       run [--db FILE] [--company ID] class NAME [--record TABLE FIELD=VALUE...]... [--set parmX=VALUE]... [--range TABLE.FIELD=VALUE]... [--answer yes|no]");
                    Console.Error.WriteLine("       run [--db FILE] [--company ID] send-electronically CustInvoiceJour|ProjInvoiceJour FIELD=VALUE...");
                    Console.Error.WriteLine("       run [--db FILE] [--company ID] import ENTITY FILE | export ENTITY");
                    Console.Error.WriteLine("       run [--db FILE] [--company ID] er-run FORMAT FILE");
                    return 2;
            }
        }
        catch (ArgumentException e)
        {
            Console.Error.WriteLine(e.Message);
            return 2;
        }
        catch (XppException e)
        {
            output.AppendLine("Stopped: " + e.Message);
            code = 1;
        }
        catch (Exception e)
        {
            // A CLR exception that no X++ catch took (one thrown inside a transaction): the host shows it and the run stops.
            output.AppendLine("Stopped: " + e.GetType().FullName + ": " + e.Message);
            code = 1;
        }
        // The infolog prints first, then the host's output, then the command's own output.
        Console.Write(Infolog.Text().Length > 0 ? Infolog.Text() + Environment.NewLine : "");
        Console.Write(Start.Output);
        Console.Write(output);
        // The database is saved after an X++ or CLR stop as well, so updates committed before the
        // stop are kept.
        Database.Save(db);
        return code;
    }

    private static string Take(List<string> args, string option)
    {
        int index = args.IndexOf(option);
        // An option given as the last argument, with no value after it, yields null and stays in
        // the list.
        if (index < 0 || index + 1 >= args.Count) return null;
        string value = args[index + 1];
        args.RemoveRange(index, 2);
        return value;
    }

    private static List<KeyValuePair<string, string>> Pairs(List<string> args, string option)
    {
        var pairs = new List<KeyValuePair<string, string>>();
        for (string value = Take(args, option); value != null; value = Take(args, option))
        {
            // A value without '=' gives eq = -1, and Substring(0, -1) throws
            // ArgumentOutOfRangeException, which Main reports as a usage error.
            int eq = value.IndexOf('=');
            pairs.Add(new KeyValuePair<string, string>(value.Substring(0, eq), value.Substring(eq + 1)));
        }
        return pairs;
    }

    /// <summary>--record TABLE FIELD=VALUE...: the first record that matches.</summary>
    private static Common Records(List<string> args)
    {
        // Filters end at the first token that starts with "--" or has no '='. Example: "--record
        // CustTable AccountNum=C1 --new" gives table CustTable and one filter, and removes three
        // tokens, leaving --new.
        int index = args.IndexOf("--record");
        if (index < 0) return null;
        string table = args[index + 1];
        var filters = new List<KeyValuePair<string, string>>();
        int end = index + 2;
        for (; end < args.Count && !args[end].StartsWith("--") && args[end].Contains('='); end++)
        {
            int eq = args[end].IndexOf('=');
            filters.Add(new KeyValuePair<string, string>(args[end].Substring(0, eq), args[end].Substring(eq + 1)));
        }
        args.RemoveRange(index, end - index);
        List<Common> found = Start.FindRecords(table, filters);
        // Only the first match is used. No match throws ArgumentException, which makes Main return
        // 2 without saving.
        return found.Count > 0 ? found[0] : throw new ArgumentException("No " + table + " record matches " + string.Join(" ", filters));
    }
}
