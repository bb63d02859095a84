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

    internal static string str01
    {
        get
        {
            return ResourceManager.GetString("str01", resourceCulture);
        }
    }

    internal static string str02
    {
        get
        {
            return ResourceManager.GetString("str02", resourceCulture);
        }
    }

    internal static string str03
    {
        get
        {
            return ResourceManager.GetString("str03", resourceCulture);
        }
    }

    internal static string str04
    {
        get
        {
            return ResourceManager.GetString("str04", resourceCulture);
        }
    }

    internal static string str05
    {
        get
        {
            return ResourceManager.GetString("str05", resourceCulture);
        }
    }

    internal static string str06
    {
        get
        {
            return ResourceManager.GetString("str06", resourceCulture);
        }
    }

    internal static string str07
    {
        get
        {
            return ResourceManager.GetString("str07", resourceCulture);
        }
    }
}
