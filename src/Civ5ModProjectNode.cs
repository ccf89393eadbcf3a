using Microsoft.VisualStudio.Project;

namespace Telterex.ModBuddy.Civ5ModProjectPackage
{
    /// <summary>
    /// The project node of a mod project (.civ5proj). The Mod Info page reads and writes the
    /// mod's properties through it.
    /// </summary>
    public class Civ5ModProjectNode : ProjectNode
    {
    }
}
