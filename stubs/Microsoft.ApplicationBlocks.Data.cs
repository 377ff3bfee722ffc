// Stand-in for Microsoft.ApplicationBlocks.Data, which no registry here serves.
// The page only imports the namespace, so one empty class lets it exist.
namespace Microsoft.ApplicationBlocks.Data
{
    public class StandIn
    {
    }
}
