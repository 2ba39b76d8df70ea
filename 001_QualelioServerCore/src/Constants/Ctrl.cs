/*
 * Punctuation and short separator strings for building text, with a few composites joined from
 * them at compile time.
 */
namespace Qualelio.Server.Core.Constants;

public static class Ctrl
{
	public const string Semicolon = ";";
	public const string Colon = ":";
	public const string Dot = ".";
	public const string Exclaim = "!";
	public const string Question = "?";
	public const string Dash = "-";
	public const string Space = " ";
	public const string Slash = "/";
	public const string BackSlash = "\\";
	/// <summary>
	/// Yields " - ", a dash with one space on each side.
	/// </summary>
	public const string SpaceDash = Space + Dash + Space;
	public const string DotSlash = Dot + Slash;
	public const string Under = "_";
	public const string Comma = ",";
	public const string Percent = "%";
	public const string Equal = "=";
	public const string GreaterThan = ">";
	/// <summary>
	/// Yields " &gt; ", which lets a separator be dropped between two parts.
	/// </summary>
	public const string SpaceGreaterThan = Space + GreaterThan + Space;
	public const string Amper = "&";
	public const string Sharp = "#";
	public const string Dollar = "$";
	public const string Pipe = "|";
	public const string Apostrophe = "'";
	public const string Arrow = "->";
	/// <summary>
	/// Yields " -&gt; ", the two-character arrow padded by single spaces.
	/// </summary>
	public const string SpaceArrow = Space + Arrow + Space;
	public const string BracketOpen = "{";
	public const string BracketClose = "}";
	public const string Empty = "";
	public const string Tilde = "~";
	/// <summary>
	/// Zero and One are the digits as strings, not numeric values.
	/// </summary>
	public const string Zero = "0";
	public const string One = "1";
}
