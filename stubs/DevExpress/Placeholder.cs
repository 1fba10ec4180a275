// Stand-in for the DevExpress libraries, written from this project's callers: see README.md.
namespace DevExpress
{
    internal static class StandIn { }
}
