// The client program's part: passes each command-line argument, a '#'-separated DNP command, to
// GCEdsSmvs.EdsCallByDnp on the stand-in application server, and prints the calls that reached the
// application logic and the reply.
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Client;
using Telvovio.Iissp.Interface;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- \"version#method#ico#ucs[#...]\" ...");
    return 2;
}

var userProcess = new GUserProcess();
userProcess.Answer(typeof(IGEdsSmvs), nameof(IGEdsSmvs.AktualniVerzeEdsSmvsDnp), _ => "1");
userProcess.Answer(typeof(IGEdsSmvs), nameof(IGEdsSmvs.VyslEds), _ => (GInt16)(short)0);
userProcess.Answer(typeof(IGEdsSmvs), nameof(IGEdsSmvs.IdVolaniEds), _ => (GInt32)userProcess.Calls.Count);

var eds = new GCEdsSmvs(userProcess);
foreach (string command in args)
{
    int before = userProcess.Calls.Count;
    string reply = eds.EdsCallByDnp(command);
    Console.WriteLine(command);
    foreach (var call in userProcess.Calls.Skip(before))
    {
        Console.WriteLine("  call:  " + call);
    }
    Console.WriteLine("  reply: " + reply);
}
return 0;
