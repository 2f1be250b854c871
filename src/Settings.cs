/*
 * Attaches option metadata (name, aliases, default, bounds, help text) to fields and properties,
 * and wraps each marked member with its attribute in a binding that writes values into a target
 * object through reflection. A list of bindings resolves a lookup key against each option's name
 * and aliases. Bindings also decide whether a numeric value falls outside the option's bounds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace App
{
	public sealed class OptionList : List<OptionBinding>
	{
		/// <summary>
		/// Returns the first binding whose name or any alias equals the key ignoring case, or null
		/// when none does; for HelpOptions both "h" and "?" resolve to the ShowHelp binding.
		/// </summary>
		public OptionBinding this[string name]
		{
			get
			{
				return this.FirstOrDefault((OptionBinding binding) =>
				{
					if (string.Equals(binding.Option.Name, name, StringComparison.InvariantCultureIgnoreCase))
					{
						return true;
					}
					return binding.Option.Aliases.Any((string alias) => string.Equals(alias, name, StringComparison.InvariantCultureIgnoreCase));
				});
			}
		}
	}

	[DebuggerDisplay("{Option.Name}")]
	public sealed class OptionBinding
	{
		public PropertyInfo Property;

		public FieldInfo Field;

		public OptionAttribute Option;

		public bool IsSpecified;

		/// <summary>
		/// Uses the property when set, otherwise the field, so at least one of the two must be
		/// non-null or this throws.
		/// </summary>
		internal string MemberName
		{
			get
			{
				PropertyInfo property = Property;
				string name;
				if (property == null)
				{
					name = null;
				}
				else
				{
					name = property.Name;
				}
				if (name == null)
				{
					name = Field.Name;
				}
				return name;
			}
		}

		internal Type MemberType
		{
			get
			{
				PropertyInfo property = Property;
				Type type = (property == null) ? null : property.PropertyType;
				if (type == null)
				{
					type = Field.FieldType;
				}
				return type;
			}
		}

		/// <summary>
		/// A bound counts only when MinValue is strictly above the looked-up threshold; otherwise
		/// this returns null and HasMinimum reports false.
		/// </summary>
		internal double? Minimum
		{
			get
			{
				if (!(Option.MinValue > ResourceIdLookup.GetDouble(1904)))
				{
					return null;
				}
				return Option.MinValue;
			}
		}

		internal bool HasMinimum
		{
			get
			{
				return Minimum.HasValue;
			}
		}

		internal double? Maximum
		{
			get
			{
				// Mirrors Minimum: MaxValue counts as a bound only when strictly below the
				// looked-up threshold.
				if (!(Option.MaxValue < ResourceIdLookup.GetDouble(1912)))
				{
					return null;
				}
				return Option.MaxValue;
			}
		}

		internal bool HasMaximum
		{
			get
			{
				return Maximum.HasValue;
			}
		}

		private static readonly HashSet<Type> NumericTypes;

		/// <summary>
		/// Also accepts nullable forms: for int? the underlying int is found, while a non-nullable
		/// type gives null, which the set never contains.
		/// </summary>
		private static bool IsNumericType(Type type)
		{
			if (!NumericTypes.Contains(type))
			{
				return NumericTypes.Contains(Nullable.GetUnderlyingType(type));
			}
			return true;
		}

		public void ApplyDefault(object target)
		{
			object defaultValue = Option.DefaultValue;
			// A null default leaves the member's current value untouched.
			if (defaultValue == null)
			{
				return;
			}
			if (Property != null)
			{
				Property.SetValue(target, defaultValue, null);
			}
			else
			{
				Field.SetValue(target, defaultValue);
			}
		}

		public void AssignValue(object target, object value)
		{
			// The specified flag is set before the write, so it stays set even if the reflection
			// call throws.
			IsSpecified = ResourceIdLookup.GetInt32(1920) != 0;
			if (Property != null)
			{
				Property.SetValue(target, value, null);
			}
			else
			{
				Field.SetValue(target, value);
			}
		}

		/// <summary>
		/// Non-numeric members skip the bounds check and get the looked-up result; numeric values
		/// return true when below the minimum or above the maximum.
		/// </summary>
		public bool ValidateRange(object value)
		{
			if (!IsNumericType(MemberType))
			{
				return ResourceIdLookup.GetInt32(1924) != 0;
			}
			// Throws for values that cannot be converted to double.
			double number = Convert.ToDouble(value);
			if (HasMinimum && number < Minimum)
			{
				return true;
			}
			if (HasMaximum && number > Maximum)
			{
				return true;
			}
			return ResourceIdLookup.GetInt32(1936) != 0;
		}

		/// <summary>
		/// Lists the built-in integer, floating-point and decimal types treated as numeric.
		/// </summary>
		static OptionBinding()
		{
			HashSet<Type> hashSet = new HashSet<Type>();
			hashSet.Add(typeof(byte));
			hashSet.Add(typeof(sbyte));
			hashSet.Add(typeof(short));
			hashSet.Add(typeof(ushort));
			hashSet.Add(typeof(int));
			hashSet.Add(typeof(uint));
			hashSet.Add(typeof(long));
			hashSet.Add(typeof(ulong));
			hashSet.Add(typeof(float));
			hashSet.Add(typeof(double));
			hashSet.Add(typeof(decimal));
			NumericTypes = hashSet;
		}
	}

	[DebuggerDisplay("{Name}")]
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class OptionAttribute : Attribute
	{
		public readonly string Name;

		public bool IsMandatory;

		public bool IsSwitch;

		public readonly List<string> Aliases;

		public string HelpString;

		public string HelpDescription;

		public object DefaultValue;

		public string Value;

		public double MinValue = ResourceIdLookup.GetDouble(1940);

		public double MaxValue = ResourceIdLookup.GetDouble(1948);

		public OptionAttribute(string name, params string[] aliases)
		{
			Name = name;
			// A null aliases array becomes an empty list, so Aliases is never null when the lookup
			// enumerates it.
			List<string> list = ((aliases == null) ? null : aliases.ToList());
			if (list == null)
			{
				list = new List<string>();
			}
			Aliases = list;
		}
	}


	public class HelpOptions
	{
		[Option("h", new string[] { "?" }, HelpDescription = "help", IsSwitch = true)]
		public bool ShowHelp;
	}
}
