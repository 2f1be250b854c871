using System.Collections.Generic;
namespace App
{
	/// <summary>
	/// The program's table of numeric constants, keyed by offset. All readers share one table, so
	/// an offset gives the same value whichever type it is read as.
	/// </summary>
	internal static class ResourceIdLookup
	{
		private static readonly Dictionary<int, double> values = new Dictionary<int, double>
		{
			// Pair.Equals: unequal
			{ 0, 0 },
			// Pair.Equals: the same instance
			{ 4, 1 },
			// Pair.GetHashCode factors
			{ 8, 17 },
			{ 12, 23 },
			{ 16, 31 },
			// Pair.ToString: argument count and slots
			{ 20, 2 },
			{ 24, 0 },
			{ 28, 1 },
			// MirrorList: canRenew, useHttps of each entry
			{ 32, 1 },
			{ 36, 0 },
			{ 40, 0 },
			{ 44, 1 },
			{ 48, 1 },
			{ 52, 1 },
			{ 56, 1 },
			{ 60, 0 },
			{ 64, 0 },
			{ 68, 1 },
			{ 72, 1 },
			{ 76, 1 },
			{ 80, 1 },
			{ 84, 0 },
			{ 88, 1 },
			{ 92, 1 },
			{ 96, 0 },
			{ 100, 0 },
			{ 104, 1 },
			{ 108, 1 },
			{ 112, 1 },
			{ 116, 1 },
			{ 120, 1 },
			{ 124, 0 },
			// AboutForm: UseShellExecute
			{ 580, 1 },
			// logo: Dock Left, Location, Size, SizeMode Zoom, TabIndex, TabStop
			{ 584, 3 },
			{ 588, 0 },
			{ 592, 0 },
			{ 596, 96 },
			{ 600, 220 },
			{ 604, 4 },
			{ 608, 0 },
			{ 612, 0 },
			// product name: Dock Top, font, Location, Size, TabIndex, TextAlign MiddleCenter, compatible rendering
			{ 616, 1 },
			{ 620, 12 },
			{ 624, 1 },
			{ 628, 3 },
			{ 632, 0 },
			{ 636, 96 },
			{ 640, 0 },
			{ 644, 264 },
			{ 648, 36 },
			{ 652, 1 },
			{ 656, 32 },
			{ 660, 0 },
			// captions: Location, Size, TabIndex, TextAlign MiddleLeft, compatible rendering
			{ 664, 108 },
			{ 668, 44 },
			{ 672, 240 },
			{ 676, 20 },
			{ 680, 2 },
			{ 684, 16 },
			{ 688, 0 },
			{ 692, 108 },
			{ 696, 68 },
			{ 700, 240 },
			{ 704, 20 },
			{ 708, 3 },
			{ 712, 16 },
			{ 716, 0 },
			{ 720, 108 },
			{ 724, 92 },
			{ 728, 240 },
			{ 732, 20 },
			{ 736, 4 },
			{ 740, 16 },
			{ 744, 0 },
			// OK button: font, Location, Size, TabIndex, visual style back colour
			{ 748, 8.25 },
			{ 752, 0 },
			{ 756, 3 },
			{ 760, 0 },
			{ 764, 272 },
			{ 768, 186 },
			{ 772, 75 },
			{ 776, 25 },
			{ 780, 8 },
			{ 784, 1 },
			// version, copyright and link labels: Location, Size, TabIndex, (link TabStop), compatible rendering
			{ 788, 108 },
			{ 792, 116 },
			{ 796, 240 },
			{ 800, 20 },
			{ 804, 5 },
			{ 808, 0 },
			{ 812, 108 },
			{ 816, 140 },
			{ 820, 240 },
			{ 824, 20 },
			{ 828, 6 },
			{ 832, 0 },
			{ 836, 108 },
			{ 840, 164 },
			{ 844, 150 },
			{ 848, 20 },
			{ 852, 7 },
			{ 856, 1 },
			{ 860, 0 },
			// form: AutoScaleDimensions, AutoScaleMode Font, ClientSize, font, FixedDialog, no maximize or minimize box, CenterParent, ResumeLayout(false)
			{ 864, 6 },
			{ 868, 13 },
			{ 872, 1 },
			{ 876, 360 },
			{ 880, 220 },
			{ 884, 8.25 },
			{ 888, 0 },
			{ 892, 3 },
			{ 896, 0 },
			{ 900, 3 },
			{ 904, 0 },
			{ 908, 0 },
			{ 912, 4 },
			{ 916, 0 },
			// CommandLineParser.Parse: start index, HasParams, steps, switch value
			{ 1792, 0 },
			{ 1796, 1 },
			{ 1800, 1 },
			{ 1804, 1 },
			{ 1808, 1 },
			{ 1812, 1 },
			{ 1816, 1 },
			// BuildUsage: the bounds line, 6 parts in slots 0..5
			{ 1820, 6 },
			{ 1824, 0 },
			{ 1828, 1 },
			{ 1832, 2 },
			{ 1836, 3 },
			{ 1840, 4 },
			{ 1844, 5 },
			// BuildUsage: the option line, 5 parts in slots 0..4
			{ 1848, 5 },
			{ 1852, 0 },
			{ 1856, 1 },
			{ 1860, 2 },
			{ 1864, 3 },
			{ 1868, 4 },
			// constructor: HasParams, 3 default prefixes in slots 0..2, BindingFlags Public | Instance
			{ 1872, 0 },
			{ 1876, 3 },
			{ 1880, 0 },
			{ 1884, 1 },
			{ 1888, 2 },
			{ 1892, 20 },
			{ 1896, 20 },
			// OptionBinding: no minimum, no maximum, IsSpecified, ValidateRange results
			{ 1904, double.MinValue },
			{ 1912, double.MaxValue },
			{ 1920, 1 },
			{ 1924, 0 },
			{ 1936, 0 },
			// OptionAttribute: MinValue, MaxValue defaults
			{ 1940, double.MinValue },
			{ 1948, double.MaxValue },
			// ShellFileIcon: FILE_ATTRIBUTE_NORMAL, buffer char and length, FORMAT_MESSAGE_FROM_SYSTEM | IGNORE_INSERTS, language, size, no arguments, default flags
			{ 2172, 128 },
			{ 2176, 32 },
			{ 2180, 256 },
			{ 2184, 4608 },
			{ 2188, 0 },
			{ 2192, 256 },
			{ 2196, 0 },
			{ 2200, 1793 },
			// MirrorFilter: a match
			{ 2284, 1 },
			// CommandLineParser: inherited attributes, one OptionAttribute a member, unmet mandatory option, others not reported
			{ 2296, 1 },
			{ 2300, 1 },
			{ 2304, 1 },
			{ 2308, 1 },
			{ 2312, 0 },
			{ 2316, 0 },
		};

		/// <summary>
		/// An offset that is not in the table throws KeyNotFoundException.
		/// </summary>
		internal static int GetInt32(int offset)
		{
			return (int)values[offset];
		}

		internal static float GetSingle(int offset)
		{
			return (float)values[offset];
		}

		internal static double GetDouble(int offset)
		{
			return values[offset];
		}
	}
}
