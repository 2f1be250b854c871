using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using CaptiveLogin.Classes;


namespace App {


    /// <summary>
    /// Fills a T from command-line options bound to T's properties and fields through
    /// OptionAttribute; problems are gathered in Errors instead of being thrown, so callers check
    /// Errors after Parse.
    /// </summary>
    public sealed class CommandLineParser<T> {


        private string[] arguments;


        private readonly string[] optionPrefixes;


        private readonly Type optionsType;


        private readonly OptionList options;
        
        public readonly List<Exception> Errors;


        private bool hasParams;

        /// <summary>
        /// When args is null the process's own argument array is read, so Parse may see the
        /// executable path as its first entry.
        /// </summary>
        public CommandLineParser(string[] args=null, string[] prefixes=null) {
            options=new OptionList();
            Errors=new List<Exception>();
            HasParams=ResourceIdLookup.GetInt32(1872) != 0;
            string[] e;
            arguments= (e=args)!=null ?e:Environment.GetCommandLineArgs();
            string[] f=prefixes;
            if(f==null){
                f=new string[ResourceIdLookup.GetInt32(1876)];
                f[ResourceIdLookup.GetInt32(1880)]=ResourceStringTable.GetString(4637);
                f[ResourceIdLookup.GetInt32(1884)]=ResourceStringTable.GetString(4640);
                f[ResourceIdLookup.GetInt32(1888)]=ResourceStringTable.GetString(4643);
            }
            optionPrefixes=f;
            optionsType=typeof(T);
            // A member is bound only when the count of OptionAttribute instances on it equals the
            // looked-up value; members with any other count are ignored.
            options.AddRange(optionsType.GetProperties((BindingFlags)ResourceIdLookup.GetInt32(1892)).Select((PropertyInfo c) => new Pair<PropertyInfo, object[]>(c,c.GetCustomAttributes(typeof(OptionAttribute),ResourceIdLookup.GetInt32(2296) != 0))).Where((Pair<PropertyInfo, object[]> c) => c.Second.Length==ResourceIdLookup.GetInt32(2300)).Select((Pair<PropertyInfo, object[]> c) => new OptionBinding(){Property=c.First,Option=(OptionAttribute)c.Second.First<object>()}));
            options.AddRange(optionsType.GetFields((BindingFlags)ResourceIdLookup.GetInt32(1896)).Select((FieldInfo c) => new Pair<FieldInfo, object[]>(c,c.GetCustomAttributes(typeof(OptionAttribute),ResourceIdLookup.GetInt32(2304) != 0))).Where((Pair<FieldInfo, object[]> c) => c.Second.Length==ResourceIdLookup.GetInt32(2308)).Select((Pair<FieldInfo, object[]> c) => new OptionBinding(){Field=c.First,Option=(OptionAttribute)c.Second.First<object>()}));
        }


        /// <summary>
        /// Longer prefixes are tried first so that a prefix that begins with a shorter one is
        /// stripped whole rather than leaving part of itself in the name. An argument matching no
        /// prefix yields an empty name.
        /// </summary>
        private string GetOptionName(string argument) {
            string d;
            d=string.Empty;
            foreach(string f in optionPrefixes.OrderByDescending<string,int>((string c) => c.Length)){
                if(argument.StartsWith(f)){
                    d=argument.Substring(f.Length);
                    break;
                }
            }
            return d;
        }


        /// <summary>
        /// Each call starts from a new instance with defaults applied and an emptied Errors list,
        /// so results of an earlier call are not kept.
        /// </summary>
        public T Parse(bool reportErrors =true) {
            Errors.Clear();
            T result=Activator.CreateInstance<T>();
            options.ForEach(delegate(OptionBinding c) {
                c.ApplyDefault(result);
            });
            int e=ResourceIdLookup.GetInt32(1792);
            while(e<arguments.Length){
                HasParams=ResourceIdLookup.GetInt32(1796) != 0;
                string f=arguments[e];
                string g=GetOptionName(f);
                // Arguments without a known prefix are skipped here, so a stray value does not
                // stop parsing.
                if(string.IsNullOrEmpty(g)){
                    e+=ResourceIdLookup.GetInt32(1800);
                    continue;
                }
                OptionBinding h=options[g];
                if(h==null){
                    if(reportErrors){
                        Errors.Add(new UnknownArgumentException(g));
                    }
                    e+=ResourceIdLookup.GetInt32(1804);
                    continue;
                }
                if (h.Option.IsSwitch) {
                    h.AssignValue(result,ResourceIdLookup.GetInt32(1808) != 0);
                }else{
                    // A valued option takes the next argument as its value; when the option is the
                    // last argument there is no value and the member keeps its default.
                    e+=ResourceIdLookup.GetInt32(1812);
                    if(e>=arguments.Length){
                        continue;
                    }
                    try{
                        // The type comes from the property when bound to one, otherwise from the
                        // field; a failed conversion is caught below and recorded against the
                        // member name.
                        object i=Convert.ChangeType(arguments[e],h.Property!=null ?h.Property.PropertyType :h.Field.FieldType);
                        // A value out of range is never stored; it is recorded as an error only
                        // when errors are reported.
                        if(h.ValidateRange(i)){
                            if(reportErrors){
                                Errors.Add(new OutOfRangeArgumentException(h.MemberName, i, h.Option.MinValue, h.Option.MaxValue));
                            }
                        }else{
                            h.AssignValue(result,i);
                        }
                    }catch(Exception j){
                        if(reportErrors){
                            Errors.Add(new WrongArgumentException(h.MemberName, j));
                        }
                    }
                }
                e+=ResourceIdLookup.GetInt32(1816);
            }
            // Mandatory options are checked after the whole argument list is read, so their
            // position does not matter; each unmet one adds a MissingArgumentException.
            Errors.AddRange(options.Where(delegate(OptionBinding c) {
                if(c.Option.IsMandatory){
                    return (c.IsSpecified ?1 :0)==ResourceIdLookup.GetInt32(2312);
                }
                return ResourceIdLookup.GetInt32(2316) != 0;
            }).Select(delegate(OptionBinding c) {
                return new MissingArgumentException(c.MemberName);
            }));
            return result;
        }


        public string BuildUsage(string header) {
            // Usage text shows every option with the first prefix only, so the prefix order set in
            // the constructor decides what users see.
            string d=optionPrefixes.First<string>();
            StringBuilder e=new StringBuilder(header !=null ?header : "");
            // Mandatory options are listed first; OrderByDescending is stable, so options of equal
            // rank keep their declared order.
            foreach(OptionBinding h in options.OrderByDescending<OptionBinding,bool>(delegate(OptionBinding c) {
                return c.Option.IsMandatory;
            })){
                OptionAttribute i=h.Option;
                string j;
                j=((i.HelpString !=null ?i.HelpString : h.MemberName.ToUpper()));
                string k=string.Concat(d,i.Name);
                if(i.IsSwitch){
                    k=string.Concat(ResourceStringTable.GetString(4597),k,ResourceStringTable.GetString(4600));
                }else{
                    k=string.Concat(k,ResourceStringTable.GetString(1245),j);
                    // Bounds are shown only when at least one exists; a missing side is printed as
                    // an empty string.
                    if(h.HasMinimum ||h.HasMaximum){
                        string l;
                        l=(h.HasMinimum? h.Minimum.ToString(): "");
                        string m;
                        m=(h.HasMaximum? h.Maximum.ToString(): "");
                        string[] an;
                        an=new string[ResourceIdLookup.GetInt32(1820)];
                        an[ResourceIdLookup.GetInt32(1824)]=k;
                        an[ResourceIdLookup.GetInt32(1828)]=ResourceStringTable.GetString(4603);
                        an[ResourceIdLookup.GetInt32(1832)]=l;
                        an[ResourceIdLookup.GetInt32(1836)]=ResourceStringTable.GetString(4606);
                        an[ResourceIdLookup.GetInt32(1840)]=m;
                        an[ResourceIdLookup.GetInt32(1844)]=ResourceStringTable.GetString(4609);
                        k=string.Concat(an);
                    }
                    if (!i.IsMandatory) {
                        k=string.Concat(ResourceStringTable.GetString(4597),k,ResourceStringTable.GetString(4600));
                    }
                }
                e.Append(string.Concat(ResourceStringTable.GetString(1245),k));
            }
            e.AppendLine();
            List<OptionBinding> f=options.OrderByDescending<OptionBinding,bool>(delegate(OptionBinding c) {
                return c.Option.IsMandatory;
            }).ToList<OptionBinding>();
            if(f.Any<OptionBinding>()){
                e.AppendLine(ResourceStringTable.GetString(4612));
                foreach(OptionBinding p in f){
                    OptionAttribute q=p.Option;
                    string[] bl=new string[ResourceIdLookup.GetInt32(1848)];
                    bl[ResourceIdLookup.GetInt32(1852)]=ResourceStringTable.GetString(4627);
                    bl[ResourceIdLookup.GetInt32(1856)]=d;
                    bl[ResourceIdLookup.GetInt32(1860)]=q.Name;
                    bl[ResourceIdLookup.GetInt32(1864)]=ResourceStringTable.GetString(4632);
                    // The description falls back to the help string, then to text built from the
                    // member name, so every option gets a line.
                    bl[ResourceIdLookup.GetInt32(1868)]=q.HelpDescription ?? q.HelpString ?? p.MemberName.ToUpper();
                    e.AppendLine(string.Concat(bl));
                }
            }
            return e.ToString();
        }


        public string FormatArguments() {
            // Arguments containing the separator string are wrapped in the quote string so the
            // joined line can be split back into the same arguments.
            return string.Join(ResourceStringTable.GetString(1245),arguments.Select<string,string>(delegate(string c) {
                return c.Contains(ResourceStringTable.GetString(1245))?string.Concat(ResourceStringTable.GetString(4979),c,ResourceStringTable.GetString(4979)) :c;
            }));
        }


        public bool HasParams {
            get {
                return hasParams;
            }
            private set {
                hasParams=value;
            }
        }


        public override string ToString() {
            return FormatArguments();
        }
    }
}
