// Stand-in for the host GUI's help map, from help aliases to help ids. Not the simulator's code; see
// README.md. The stand-in has no help map.
namespace BelneLia.LanroVex.Localization.Utility
{
    public static class HelpAliasExtensions
    {
        /// <summary>The help id of a help alias: 0, for the stand-in maps no alias.</summary>
        public static int GetHelpIdFromAliasName(this string aliasName)
        {
            return 0;
        }
    }
}
