/*
 * Reads three command-line arguments into a Version through an XML-RPC struct, then prints what it
 * parsed and what it writes back.
 */
#:project ../src/BRIRIBEX.Backlog.csproj
using CookComputing.XmlRpc;

XmlRpcStruct param = new XmlRpcStruct();
param["id"] = args[0];
param["name"] = args[1];
param["date"] = args[2];

BRIRIBEX.Backlog.Version version = new BRIRIBEX.Backlog.Version(param);
Console.WriteLine($"Id: {version.Id}, Name: {version.Name}, Date: {version.Date:yyyy-MM-dd}");
// Hashtable enumeration gives the members in no fixed order.
foreach (System.Collections.DictionaryEntry member in version.ToXmlRpcStruct())
    Console.WriteLine($"{member.Key}: {member.Value}");
