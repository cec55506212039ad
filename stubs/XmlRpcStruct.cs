// Stand-in for XML-RPC.NET's XmlRpcStruct, which no registry here serves:
// a struct's members by name, held in a Hashtable.
namespace CookComputing.XmlRpc
{
    public class XmlRpcStruct : System.Collections.Hashtable { }
}
