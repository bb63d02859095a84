/*
 * Declares a public class that has no members.
 */
namespace Alvetro.Drawing
{
    public class IconConverter
    {
    }
}
