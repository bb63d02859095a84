[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources2
{

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal Resources2()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                resourceMan = new global::System.Resources.ResourceManager("Resources2", typeof(Resources2).Assembly);
            }
            return resourceMan;
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
        get
        {
            return resourceCulture;
        }
        set
        {
            resourceCulture = value;
        }
    }

    internal static string NewVersionOf
    {
        get
        {
            return ResourceManager.GetString("NewVersionOf", resourceCulture);
        }
    }

    internal static string IsAvailable
    {
        get
        {
            return ResourceManager.GetString("IsAvailable", resourceCulture);
        }
    }

    internal static string NewVersion
    {
        get
        {
            return ResourceManager.GetString("NewVersion", resourceCulture);
        }
    }

    internal static string Download
    {
        get
        {
            return ResourceManager.GetString("Download", resourceCulture);
        }
    }

    internal static string Cancel
    {
        get
        {
            return ResourceManager.GetString("Cancel", resourceCulture);
        }
    }

    internal static string UnknownProduct
    {
        get
        {
            return ResourceManager.GetString("UnknownProduct", resourceCulture);
        }
    }

    internal static string UnknownProductCaption
    {
        get
        {
            return ResourceManager.GetString("UnknownProductCaption", resourceCulture);
        }
    }
}
