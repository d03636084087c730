/*
 * Lazily builds a ResourceManager over the resources embedded in this assembly and holds an
 * optional culture override, both in static fields shared by every caller.
 */
using System.Runtime.CompilerServices;

namespace linear.Properties
{

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceManager;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManagerInstance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // No lock guards this check, so concurrent first reads may each build a manager;
                // each one reads the same embedded resources, and the last assignment is kept.
                if (resourceManager == null)
                {
                    // The base name must match the embedded .resources name, or lookups through
                    // this manager throw MissingManifestResourceException.
                    resourceManager = new global::System.Resources.ResourceManager("linear.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return resourceCulture; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { resourceCulture = value; }
        }
    }
}
