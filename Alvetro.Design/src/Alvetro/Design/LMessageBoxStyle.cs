/*
 * Selects the MessageForm header color; numbering starts at 1, so the default zero selects no
 * color.
 */
namespace Alvetro.Design
{
	public enum LMessageBoxStyle : byte
	{
		ERROR = 1,
		INFORMATION,
		WARNING
	}
}
