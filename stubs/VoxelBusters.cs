// Stand-in for the parts of the VoxelBusters Native Plugins that src/ uses, written from those
// callers; it is not the plugin. There is no device here: the sharing view writes one line to stdout
// of what it was asked.
using System;
using UnityEngine;

namespace VoxelBusters.NativePlugins
{
    public enum eShareResult
    {
        CLOSED,
    }

    public class FBShareComposer
    {
        public string URL { get; set; }
    }

    public class Sharing
    {
        // No Facebook app to ask here, so the service counts as there.
        public bool IsFBShareServiceAvailable()
        {
            return true;
        }

        // Nobody can post here, so the view closes as soon as it is shown.
        public void ShowView(FBShareComposer composer, Action<eShareResult> onCompletion)
        {
            Console.WriteLine("Sharing.ShowView: " + composer.URL);
            onCompletion(eShareResult.CLOSED);
        }
    }

    public static class NPBinding
    {
        public static Sharing Sharing { get; } = new Sharing();
    }

    public class AddressBookContact
    {
    }
}

namespace VoxelBusters.NativePlugins.Internal
{
    // The demo screens' base for a feature that is left off: it shows nothing.
    public class NPDisabledFeatureDemo : MonoBehaviour
    {
    }
}

namespace VoxelBusters.Utility
{
    public class GUIScrollView
    {
    }
}
