/*
 * Pair holds two values with value equality, a combined hash and formatted text, while MirrorEntry
 * holds a short code, description, host and two flags. MirrorList builds a fixed list of
 * MirrorEntry objects in its constructor from the string table and lookup-table flags, then
 * selects one by name. SetCurrent passes MirrorFilter.Matches as a predicate to List.Find, and the
 * first entry it accepts becomes the shared selected field. CurrentIndex and Selected read that
 * field, and GetServers hands out copies of the list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace App
{
    /// <summary>
    /// Both fields are readonly, so a pair cannot be pointed at other values after construction,
    /// and its hash changes only if the two values' own hashes do.
    /// </summary>
    internal sealed class Pair<TFirst, TSecond>
    {
        /// <summary>
        /// Hides the backing fields from the debugger's variable view, so only First and Second
        /// show there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly TFirst firstValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly TSecond secondValue;
        /// <summary>
        /// The debugger steps over this constructor instead of into it.
        /// </summary>
        [DebuggerHidden]
        public Pair(TFirst first, TSecond second)
        {
            firstValue = first;
            secondValue = second;
        }
        public TFirst First
        {
            get
            {
                return firstValue;
            }
        }
        public TSecond Second
        {
            get
            {
                return secondValue;
            }
        }
        [DebuggerHidden]
        public override bool Equals(object value)
        {
            // The as cast gives null both for a null argument and for any other type, including a
            // Pair with different type arguments.
            Pair<TFirst, TSecond> other = value as Pair<TFirst, TSecond>;
            // Pair defines no operator, so != compares references, and the same instance takes the
            // else branch.
            if (this != other)
            {
            if (other!=null)
            {
                // The default comparers accept null fields and use IEquatable<T> when the type
                // implements it, which keeps Equals consistent with GetHashCode.
                if (EqualityComparer<TFirst>.Default.Equals(firstValue, other.firstValue))
                {
                    return EqualityComparer<TSecond>.Default.Equals(secondValue, other.secondValue);
                }

            }

            // Reached for null, another type or unequal first values, and the result comes from a
            // lookup-table entry rather than a literal.
            return ResourceIdLookup.GetInt32(0)!=0;
            }
            else
            {
                return ResourceIdLookup.GetInt32(4)!=0;
            }
        }
        [DebuggerHidden]
        public override int GetHashCode()
        {
            // Hash of the form (a * b + hash(first)) * c + hash(second), with a, b and c from the
            // lookup table. Equal pairs give equal hashes because both fields go through the same
            // default comparers that Equals uses. The products can overflow; by default C#
            // arithmetic is unchecked, so they wrap rather than throw.
            return (ResourceIdLookup.GetInt32(8)*ResourceIdLookup.GetInt32(12)+EqualityComparer<TFirst>.Default.GetHashCode(firstValue))*ResourceIdLookup.GetInt32(16)+EqualityComparer<TSecond>.Default.GetHashCode(secondValue);
        }
        [DebuggerHidden]
        public override string ToString()
        {
            string format = ResourceStringTable.GetString(1);
            // The array length comes from the lookup table and must cover both indices below and
            // every placeholder in the format, or the assignment or string.Format throws.
            object[] args = ObjectArrayFactory.CreateObjectArray(ResourceIdLookup.GetInt32(20));
            // A null field becomes a null argument, which string.Format writes as empty text.
            args[ResourceIdLookup.GetInt32(24)] = firstValue!=null?firstValue.ToString():null;
            args[ResourceIdLookup.GetInt32(28)] = secondValue!=null?secondValue.ToString():null;
            return string.Format(format, args);
        }
    }
}


namespace App
{
    /// <summary>
    /// Equals is not overridden, so two entries are equal only when they are the same object, which
    /// is how CurrentIndex finds Selected with IndexOf.
    /// </summary>
    public sealed class MirrorEntry
    {
        private readonly string shortName;
        private readonly string description;
        private readonly string host;
        private readonly bool canRenew;
        private readonly bool useHttps;
        /// <summary>
        /// The constructor is internal, so only this assembly can create entries, and callers may
        /// omit the last three arguments.
        /// </summary>
        internal MirrorEntry(string shortName, string descr, string host="203.0.113.10", bool canRenew=true, bool useHttps=true)
        {
            this.shortName = shortName;
            this.description = descr;
            this.host = host;
            this.canRenew = canRenew;
            this.useHttps = useHttps;
        }
        public string Short
        {
            get
            {
                return shortName;
            }
        }
        public string Descr
        {
            get
            {
                return description;
            }
        }
        public string Host
        {
            get
            {
                return host;
            }
        }
        public bool CanRenew
        {
            get
            {
                return canRenew;
            }
        }
        public bool UseHttps
        {
            get
            {
                return useHttps;
            }
        }
        public override string ToString()
        {
            // The list shows each entry by its description.
            return Descr;
        }
    }
}


namespace App
{
    /// <summary>
    /// The list of all service providers
    /// </summary>
    public sealed class MirrorList
    {
        /// <summary>
        /// Filled only by the constructor and never changed afterwards, because GetServers returns
        /// arrays rather than the list.
        /// </summary>
        private readonly List<MirrorEntry> servers;
        /// <summary>
        /// Stays null when SetCurrent finds no matching entry.
        /// </summary>
        private MirrorEntry selected;
        internal MirrorList()
        {
            servers = new List<MirrorEntry>();
            // Short code, description and host come from string-table entries, and each flag is
            // true when its lookup value is nonzero. For example, a nonzero GetInt32(32) makes the
            // first entry renewable. The first three entries share host string 80, and the first
            // two also share short code 52.
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(52), ResourceStringTable.GetString(59), ResourceStringTable.GetString(80), ResourceIdLookup.GetInt32(32)!=0, ResourceIdLookup.GetInt32(36)!=0));
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(52), ResourceStringTable.GetString(109), ResourceStringTable.GetString(80), ResourceIdLookup.GetInt32(40)!=0, ResourceIdLookup.GetInt32(44)!=0));
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(124), ResourceStringTable.GetString(131), ResourceStringTable.GetString(80), ResourceIdLookup.GetInt32(48)!=0, ResourceIdLookup.GetInt32(52)!=0));
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(148), ResourceStringTable.GetString(159), ResourceStringTable.GetString(192), ResourceIdLookup.GetInt32(56)!=0, ResourceIdLookup.GetInt32(60)!=0));
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(221), ResourceStringTable.GetString(244), ResourceStringTable.GetString(313), ResourceIdLookup.GetInt32(64)!=0, ResourceIdLookup.GetInt32(68)!=0));
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(342), ResourceStringTable.GetString(357), ResourceStringTable.GetString(428), ResourceIdLookup.GetInt32(72)!=0, ResourceIdLookup.GetInt32(76)!=0));
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(457), ResourceStringTable.GetString(474), ResourceStringTable.GetString(517), ResourceIdLookup.GetInt32(80)!=0, ResourceIdLookup.GetInt32(84)!=0));
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(546), ResourceStringTable.GetString(567), ResourceStringTable.GetString(646), ResourceIdLookup.GetInt32(88)!=0, ResourceIdLookup.GetInt32(92)!=0));
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(675), ResourceStringTable.GetString(692), ResourceStringTable.GetString(822), ResourceIdLookup.GetInt32(96)!=0, ResourceIdLookup.GetInt32(100)!=0));
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(851), ResourceStringTable.GetString(866), ResourceStringTable.GetString(951), ResourceIdLookup.GetInt32(104)!=0, ResourceIdLookup.GetInt32(108)!=0));
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(980), ResourceStringTable.GetString(997), ResourceStringTable.GetString(1052), ResourceIdLookup.GetInt32(112)!=0, ResourceIdLookup.GetInt32(116)!=0));
            servers.Add(new MirrorEntry(ResourceStringTable.GetString(1081), ResourceStringTable.GetString(1098), ResourceStringTable.GetString(1179), ResourceIdLookup.GetInt32(120)!=0, ResourceIdLookup.GetInt32(124)!=0));
            // The server saved at the last run is selected once the list is complete, so the
            // search sees all twelve entries.
            SetCurrent(new Client().ServerName);
        }
        public MirrorEntry Selected
        {
            get
            {
                return selected;
            }
            private set
            {
                selected = value;
            }
        }
        /// <summary>
        /// The server name that means no fixed server: the portal of MirrorEntry's defaults.
        /// </summary>
        public const string Automatic = "";
        /// <summary>
        /// Position of Selected in the list, -1 when nothing is selected.
        /// </summary>
        public int CurrentIndex
        {
            get
            {
                return servers.IndexOf(selected);
            }
        }
        /// <summary>
        /// Selects the first entry whose short code, description or host is the given name, or
        /// nothing when none is.
        /// </summary>
        public void SetCurrent(string name)
        {
            MirrorFilter filter = new MirrorFilter();
            filter.term = name;
            // Find tests entries in list order and returns the first the predicate accepts, or
            // null when it accepts none. An instance of the filter carries the term because
            // Matches is passed as a Predicate delegate.
            Selected = servers.Find(filter.Matches);
        }
        /// <summary>
        /// Returns a copy of the list, so a caller cannot change the list itself.
        /// </summary>
        public MirrorEntry[] GetServers()
        {
            return servers.ToArray();
        }
        /// <summary>
        /// Carries the search term for Matches, which List.Find calls once per entry.
        /// </summary>
        private sealed class MirrorFilter
        {
            public string term;
            public MirrorFilter()
            {
            }
            internal bool Matches(MirrorEntry entry)
            {
                // Each entry field is trimmed but the term is used as given, and the comparison is
                // ordinal and case-sensitive. A term with surrounding spaces therefore never
                // matches, and a null term never equals a trimmed field.
                if (!string.Equals(entry.Short.Trim(), term))
                {
                    if (!string.Equals(entry.Descr.Trim(), term))
                    {
                        // Reached only when both the short code and the description differ, so the
                        // host comparison alone decides the result.
                        return string.Equals(entry.Host.Trim(), term);
                    }

                }

                // Reached when the short code or description equals the term, without checking the
                // host, and the result comes from a lookup-table entry.
                return ResourceIdLookup.GetInt32(2284)!=0;
            }

        }
    }
}
