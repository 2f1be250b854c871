/*
 * Maps command-line arguments onto a new instance of T, using the properties and fields of T that
 * carry OptionAttribute. The constructor stores the argument array and the prefix list and builds
 * one OptionBinding per marked member. Parse walks the arguments, strips a prefix to get an option
 * name, finds its binding, and assigns either a switch value or the converted next argument.
 * Problems are collected in Errors rather than thrown. BuildUsage renders the same bindings as
 * help text, and FormatArguments and ToString rebuild the argument line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using CaptiveLogin.Classes;


namespace App {


    public sealed class CommandLineParser<T> {


        /// <summary>
        /// Not readonly, unlike the other fields. When the constructor gets no args, this holds
        /// Environment.GetCommandLineArgs(), whose first element is the program path.
        /// </summary>
        private string[] arguments;


        /// <summary>
        /// Order matters for BuildUsage, which shows only the first entry. GetOptionName ignores
        /// the order and tries the longest prefix first.
        /// </summary>
        private readonly string[] optionPrefixes;


        private readonly Type optionsType;


        /// <summary>
        /// Holds property bindings first, then field bindings. Parse and BuildUsage both iterate
        /// this list.
        /// </summary>
        private readonly OptionList options;
        
        /// <summary>
        /// Parse clears this at the start of each call, so after a call it holds only that call's
        /// problems.
        /// </summary>
        public readonly List<Exception> Errors;


        /// <summary>
        /// Backing field for HasParams. The constructor sets it, and Parse sets it again on every
        /// loop pass from a looked-up value.
        /// </summary>
        private bool hasParams;

        public CommandLineParser(string[] args=null, string[] prefixes=null) {
            options=new OptionList();
            Errors=new List<Exception>();
            HasParams=ResourceIdLookup.GetInt32(1872) != 0;
            arguments= args ?? Environment.GetCommandLineArgs();
            string[] prefixList=prefixes;
            // Without explicit prefixes, a built-in set read from the string table is used.
            if(prefixList==null){
                prefixList=new string[ResourceIdLookup.GetInt32(1876)];
                prefixList[ResourceIdLookup.GetInt32(1880)]=ResourceStringTable.GetString(4637);
                prefixList[ResourceIdLookup.GetInt32(1884)]=ResourceStringTable.GetString(4640);
                prefixList[ResourceIdLookup.GetInt32(1888)]=ResourceStringTable.GetString(4643);
            }
            optionPrefixes=prefixList;
            optionsType=typeof(T);
            // A property becomes an option only when its count of OptionAttribute instances equals
            // a looked-up number. The first attribute found then supplies the option's settings.
            options.AddRange(optionsType.GetProperties((BindingFlags)ResourceIdLookup.GetInt32(1892)).Select((PropertyInfo property) => new Pair<PropertyInfo, object[]>(property,property.GetCustomAttributes(typeof(OptionAttribute),ResourceIdLookup.GetInt32(2296) != 0))).Where((Pair<PropertyInfo, object[]> pair) => pair.Second.Length==ResourceIdLookup.GetInt32(2300)).Select((Pair<PropertyInfo, object[]> pair) => new OptionBinding(){Property=pair.First,Option=(OptionAttribute)pair.Second.First<object>()}));
            // Fields pass the same filter and are appended after the properties.
            options.AddRange(optionsType.GetFields((BindingFlags)ResourceIdLookup.GetInt32(1896)).Select((FieldInfo field) => new Pair<FieldInfo, object[]>(field,field.GetCustomAttributes(typeof(OptionAttribute),ResourceIdLookup.GetInt32(2304) != 0))).Where((Pair<FieldInfo, object[]> pair) => pair.Second.Length==ResourceIdLookup.GetInt32(2308)).Select((Pair<FieldInfo, object[]> pair) => new OptionBinding(){Field=pair.First,Option=(OptionAttribute)pair.Second.First<object>()}));
        }


        /// <summary>
        /// Returns the argument with its matching prefix removed. It returns an empty string when
        /// no prefix matches or when the argument is exactly a prefix, and Parse skips both cases.
        /// </summary>
        private string GetOptionName(string argument) {
            string name;
            name=string.Empty;
            // Trying longer prefixes first means that when one prefix begins with another, the
            // longer one is stripped whole. A leftover prefix character would otherwise end up in
            // the name.
            foreach(string prefix in optionPrefixes.OrderByDescending<string,int>((string candidate) => candidate.Length)){
                if(argument.StartsWith(prefix)){
                    name=argument.Substring(prefix.Length);
                    break;
                }
            }
            return name;
        }


        /// <summary>
        /// Builds a fresh T on each call, so repeated calls do not share results. Setting
        /// reportErrors to false suppresses unknown, out-of-range and conversion errors, but not
        /// missing-mandatory ones.
        /// </summary>
        public T Parse(bool reportErrors =true) {
            Errors.Clear();
            // T needs a public parameterless constructor; otherwise Activator throws
            // MissingMethodException.
            T result=Activator.CreateInstance<T>();
            // Defaults go in before any argument is read, so members that are not given on the
            // command line keep them.
            options.ForEach(delegate(OptionBinding binding) {
                binding.ApplyDefault(result);
            });
            int index=ResourceIdLookup.GetInt32(1792);
            while(index<arguments.Length){
                HasParams=ResourceIdLookup.GetInt32(1796) != 0;
                string argument=arguments[index];
                string name=GetOptionName(argument);
                // Arguments without a prefix are skipped, such as the program path or stray
                // values.
                if(string.IsNullOrEmpty(name)){
                    index+=ResourceIdLookup.GetInt32(1800);
                    continue;
                }
                OptionBinding binding=options[name];
                // An unrecognised option name is recorded and skipped, and parsing continues with
                // the next argument.
                if(binding==null){
                    if(reportErrors){
                        Errors.Add(new UnknownArgumentException(name));
                    }
                    index+=ResourceIdLookup.GetInt32(1804);
                    continue;
                }
                // A switch consumes no value; its presence alone assigns a looked-up boolean.
                if (binding.Option.IsSwitch) {
                    binding.AssignValue(result,ResourceIdLookup.GetInt32(1808) != 0);
                }else{
                    // A value option takes the next argument as its value. If the option is the
                    // last argument, the index passes the end and the loop stops without assigning
                    // anything.
                    index+=ResourceIdLookup.GetInt32(1812);
                    if(index>=arguments.Length){
                        continue;
                    }
                    try{
                        // The target type is the property's type when the binding wraps a
                        // property, and otherwise the field's type.
                        object value=Convert.ChangeType(arguments[index],binding.Property!=null ?binding.Property.PropertyType :binding.Field.FieldType);
                        // A value out of range is never stored; it is recorded as an error only
                        // when errors are reported.
                        if(binding.ValidateRange(value)){
                            if(reportErrors){
                                Errors.Add(new OutOfRangeArgumentException(binding.MemberName, value, binding.Option.MinValue, binding.Option.MaxValue));
                            }
                        }else{
                            binding.AssignValue(result,value);
                        }
                    }catch(Exception exception){
                        if(reportErrors){
                            Errors.Add(new WrongArgumentException(binding.MemberName, exception));
                        }
                    }
                }
                index+=ResourceIdLookup.GetInt32(1816);
            }
            // Missing mandatory options are added whatever reportErrors says. The test compares
            // IsSpecified with a looked-up number.
            Errors.AddRange(options.Where(delegate(OptionBinding binding) {
                if(binding.Option.IsMandatory){
                    return (binding.IsSpecified ?1 :0)==ResourceIdLookup.GetInt32(2312);
                }
                return ResourceIdLookup.GetInt32(2316) != 0;
            }).Select(delegate(OptionBinding binding) {
                return new MissingArgumentException(binding.MemberName);
            }));
            return result;
        }


        /// <summary>
        /// Produces a one-line synopsis of every option, followed by a section with one line per
        /// option; a null header becomes empty.
        /// </summary>
        public string BuildUsage(string header) {
            // First throws InvalidOperationException if the prefix list is empty.
            string prefix=optionPrefixes.First<string>();
            StringBuilder usage=new StringBuilder(header !=null ?header : "");
            // Sorting a bool in descending order puts true first, so mandatory options come before
            // optional ones.
            foreach(OptionBinding binding in options.OrderByDescending<OptionBinding,bool>(delegate(OptionBinding candidate) {
                return candidate.Option.IsMandatory;
            })){
                OptionAttribute option=binding.Option;
                string valueName;
                // The value placeholder is HelpString, or, failing that, the member name in upper
                // case.
                valueName=option.HelpString !=null ?option.HelpString : binding.MemberName.ToUpper();
                string entry=string.Concat(prefix,option.Name);
                if(option.IsSwitch){
                    entry=string.Concat(ResourceStringTable.GetString(4597),entry,ResourceStringTable.GetString(4600));
                }else{
                    entry=string.Concat(entry,ResourceStringTable.GetString(1245),valueName);
                    // The range text is added only when a minimum or a maximum exists; a missing
                    // bound shows as an empty string.
                    if(binding.HasMinimum ||binding.HasMaximum){
                        string minimum;
                        minimum=(binding.HasMinimum? binding.Minimum.ToString(): "");
                        string maximum;
                        maximum=(binding.HasMaximum? binding.Maximum.ToString(): "");
                        string[] parts;
                        parts=new string[ResourceIdLookup.GetInt32(1820)];
                        parts[ResourceIdLookup.GetInt32(1824)]=entry;
                        parts[ResourceIdLookup.GetInt32(1828)]=ResourceStringTable.GetString(4603);
                        parts[ResourceIdLookup.GetInt32(1832)]=minimum;
                        parts[ResourceIdLookup.GetInt32(1836)]=ResourceStringTable.GetString(4606);
                        parts[ResourceIdLookup.GetInt32(1840)]=maximum;
                        parts[ResourceIdLookup.GetInt32(1844)]=ResourceStringTable.GetString(4609);
                        entry=string.Concat(parts);
                    }
                    // Optional value options get the same wrapping strings as switches; mandatory
                    // ones stay bare.
                    if (!option.IsMandatory) {
                        entry=string.Concat(ResourceStringTable.GetString(4597),entry,ResourceStringTable.GetString(4600));
                    }
                }
                usage.Append(string.Concat(ResourceStringTable.GetString(1245),entry));
            }
            usage.AppendLine();
            List<OptionBinding> sortedOptions=options.OrderByDescending<OptionBinding,bool>(delegate(OptionBinding candidate) {
                return candidate.Option.IsMandatory;
            }).ToList<OptionBinding>();
            // The section header is written only when at least one option exists.
            if(sortedOptions.Any<OptionBinding>()){
                usage.AppendLine(ResourceStringTable.GetString(4612));
                foreach(OptionBinding binding in sortedOptions){
                    OptionAttribute option=binding.Option;
                    string[] parts=new string[ResourceIdLookup.GetInt32(1848)];
                    parts[ResourceIdLookup.GetInt32(1852)]=ResourceStringTable.GetString(4627);
                    parts[ResourceIdLookup.GetInt32(1856)]=prefix;
                    parts[ResourceIdLookup.GetInt32(1860)]=option.Name;
                    parts[ResourceIdLookup.GetInt32(1864)]=ResourceStringTable.GetString(4632);
                    // The description falls back from HelpDescription to HelpString, and then to
                    // the upper-cased member name.
                    parts[ResourceIdLookup.GetInt32(1868)]=option.HelpDescription ?? option.HelpString ?? binding.MemberName.ToUpper();
                    usage.AppendLine(string.Concat(parts));
                }
            }
            return usage.ToString();
        }


        /// <summary>
        /// Joins the stored arguments with a separator string. Any argument that already contains
        /// that separator is wrapped on both sides in another string so it still reads as one
        /// token.
        /// </summary>
        public string FormatArguments() {
            return string.Join(ResourceStringTable.GetString(1245),arguments.Select<string,string>(delegate(string argument) {
                return argument.Contains(ResourceStringTable.GetString(1245))?string.Concat(ResourceStringTable.GetString(4979),argument,ResourceStringTable.GetString(4979)) :argument;
            }));
        }


        /// <summary>
        /// Read-only from outside; only the constructor and Parse change it.
        /// </summary>
        public bool HasParams {
            get {
                return hasParams;
            }
            private set {
                hasParams=value;
            }
        }


        /// <summary>
        /// Returns the rebuilt argument line rather than the type name.
        /// </summary>
        public override string ToString() {
            return FormatArguments();
        }
    }
}
