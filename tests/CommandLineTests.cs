/*
 * Checks CommandLineParser against SampleOptions, Program.CheckArguments with real switches, the
 * quoting done by FormatArguments, and the value equality of Pair. Expected texts are built from
 * the same string table the parser reads, so they match whatever that table holds. The assembly
 * attribute turns off parallel runs for every test class here, so the window tests, which share
 * one listener port and the per-user settings, never overlap.
 */
using System;
using CaptiveLogin.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
	/// <summary>
	/// One switch with two names, one bounded integer field and one mandatory string property, so
	/// both fields and properties get bound.
	/// </summary>
	public class SampleOptions
	{
		[Option("v", "verbose", IsSwitch = true)]
		public bool Verbose;

		/// <summary>
		/// Both bounds are inclusive: 100 is stored, while 101 is an error and leaves the field at
		/// 0.
		/// </summary>
		[Option("port", MinValue = 1, MaxValue = 100)]
		public int Port;

		/// <summary>
		/// When this option is missing, the error names the member, Name, rather than the option.
		/// </summary>
		[Option("name", IsMandatory = true)]
		public string Name { get; set; }
	}

	public class CommandLineTests
	{
		/// <summary>
		/// The expected usage and argument texts are built from this token, so the tests never
		/// depend on its actual text.
		/// </summary>
		private static readonly string Separator = ResourceStringTable.GetString(1245);

		private static CommandLineParser<SampleOptions> Parser(params string[] args)
		{
			return new CommandLineParser<SampleOptions>(args, new[] { "-" });
		}

		[Fact]
		public void HelpShowsTheUsageAndAnUnknownOptionIsAnError()
		{
			string usage = Program.CheckArguments(new[] { "-?" });
			Assert.Contains("-h", usage);
			Assert.Contains("help", usage);
			Assert.Equal(usage, Program.CheckArguments(new[] { "-h" }));
			// Only the outer message comes back, because this exception has no inner exception for
			// CheckArguments to append.
			Assert.Equal(new UnknownArgumentException("x").Message, Program.CheckArguments(new[] { "-x" }));
			Assert.Null(Program.CheckArguments(new string[0]));
		}

		[Fact]
		public void ASwitchIsSetByItsNameAndItsAlias()
		{
			Assert.True(Parser("-v", "-name", "a").Parse().Verbose);
			CommandLineParser<SampleOptions> parser = Parser("-VERBOSE", "-name", "a");
			Assert.True(parser.Parse().Verbose);
			Assert.Empty(parser.Errors);
		}

		[Fact]
		public void AValueIsConvertedToTheMembersType()
		{
			// The stray word without a prefix is not an error.
			CommandLineParser<SampleOptions> parser = Parser("stray", "-port", "42", "-name", "a");
			SampleOptions options = parser.Parse();
			Assert.Equal(42, options.Port);
			Assert.Equal("a", options.Name);
			Assert.Empty(parser.Errors);
		}

		[Fact]
		public void AValueOutOfRangeIsAnErrorAndNotStored()
		{
			CommandLineParser<SampleOptions> parser = Parser("-port", "101", "-name", "a");
			Assert.Equal(0, parser.Parse().Port);
			Assert.IsType<OutOfRangeArgumentException>(Assert.Single(parser.Errors));
			Assert.Equal(100, Parser("-port", "100", "-name", "a").Parse().Port);
		}

		[Fact]
		public void AValueThatDoesNotConvertKeepsItsCause()
		{
			CommandLineParser<SampleOptions> parser = Parser("-port", "many", "-name", "a");
			parser.Parse();
			WrongArgumentException error = Assert.IsType<WrongArgumentException>(Assert.Single(parser.Errors));
			Assert.IsType<FormatException>(error.InnerException);
		}

		[Fact]
		public void UnknownAndMissingOptionsAreErrors()
		{
			// -port with no value sets nothing and raises no error of its own, and the unknown
			// option is reported before the missing mandatory one.
			CommandLineParser<SampleOptions> parser = Parser("-size", "-port");
			SampleOptions options = parser.Parse();
			Assert.Equal(0, options.Port);
			Assert.Collection(parser.Errors,
				e => Assert.Equal(new UnknownArgumentException("size").Message, e.Message),
				e => Assert.Equal(new MissingArgumentException("Name").Message, e.Message));
			// A second Parse starts a fresh error list, which leaves only the missing option.
			parser.Parse(false);
			Assert.IsType<MissingArgumentException>(Assert.Single(parser.Errors));
		}

		[Fact]
		public void TheUsageListsMandatoryOptionsFirstWithTheBounds()
		{
			string usage = Parser().BuildUsage("App");
			// Worked form: PORT, 1 and 100 sit between table tokens, and the whole entry is
			// wrapped in two more tokens.
			string bounds = "-port" + Separator + "PORT" + ResourceStringTable.GetString(4603) + "1" + ResourceStringTable.GetString(4606) + "100" + ResourceStringTable.GetString(4609);
			Assert.StartsWith("App" + Separator + "-name" + Separator + "NAME", usage);
			Assert.Contains(ResourceStringTable.GetString(4597) + bounds + ResourceStringTable.GetString(4600), usage);
			Assert.True(usage.IndexOf("-name") < usage.IndexOf("-port"));
		}

		[Fact]
		public void AnArgumentHoldingTheSeparatorIsQuoted()
		{
			string quote = ResourceStringTable.GetString(4979);
			Assert.Equal("a" + Separator + quote + "b" + Separator + "c" + quote, Parser("a", "b" + Separator + "c").FormatArguments());
		}

		[Fact]
		public void PairsAreEqualByValue()
		{
			Pair<string, int> pair = new Pair<string, int>("a", 1);
			Assert.True(pair.Equals(pair));
			Assert.Equal(pair, new Pair<string, int>("a", 1));
			Assert.Equal(pair.GetHashCode(), new Pair<string, int>("a", 1).GetHashCode());
			Assert.NotEqual(pair, new Pair<string, int>("a", 2));
			Assert.NotEqual(pair, new Pair<string, int>("b", 1));
			Assert.False(pair.Equals(null));
		}
	}
}
