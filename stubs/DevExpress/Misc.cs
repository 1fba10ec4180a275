// Stand-in for DevExpress (look-and-feel, skins and namespaces the code imports without using), written from this project's callers; not DevExpress itself.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    /// <summary>The skin setting of an application; skins are not drawn here, so it is only kept.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }

    /// <summary>Sets the look and feel of all controls; here it holds the setting and draws nothing.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container?.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Registers the extra skins; there are none to register here.</summary>
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.Skins
{
    /// <summary>The code imports this namespace and uses nothing from it.</summary>
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>The code imports this namespace and uses nothing from it.</summary>
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.Data.Utils
{
    /// <summary>The code imports this namespace and uses nothing from it.</summary>
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>The code imports this namespace and uses nothing from it.</summary>
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>The code imports this namespace and uses nothing from it.</summary>
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The code imports this namespace and uses nothing from it.</summary>
    internal static class NamespacePlaceholder { }
}
