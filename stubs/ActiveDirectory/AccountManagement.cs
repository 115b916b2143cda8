// Stand-in for System.DirectoryServices.AccountManagement (not in Mono), only the members 005 evvoVo's
// facility settings call ("Get AD users", frmLocation.SettingsHandlersAndAdUsers.cs). Every search goes over LDAP, through Mono's
// System.DirectoryServices, to the directory the context names (here stubs/ActiveDirectory/slapd.sh's slapd);
// the server checks the password and answers the searches. AD's names are read as they are: sAMAccountName,
// userPrincipalName, cn (a principal's name), member, and structuralObjectClass ("user" or "group").
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Domain = 1
    }

    public enum IdentityType
    {
        Name = 1
    }

    /// <summary>
    /// A domain (name: a server, optionally with :port) signed in to as userName, with password.
    /// </summary>
    public class PrincipalContext : IDisposable
    {
        private static readonly string[] Attributes = { "entryDN", "cn", "sAMAccountName", "userPrincipalName", "structuralObjectClass", "member" };
        private readonly string server;
        private readonly string password;
        private readonly string bindDn;
        private readonly string baseDn;

        public PrincipalContext(ContextType contextType, string name, string userName, string password)
        {
            server = "LDAP://" + name + "/";
            this.password = password;
            // The domain's naming context comes from the server's rootDSE, and the entry of the sign-in name
            // (a sAMAccountName or a userPrincipalName, as a domain controller takes them) is looked up
            // anonymously; a name that matches no entry is bound as it is and the server refuses it.
            baseDn = Value(Find("", "(objectClass=*)", SearchScope.Base, "namingContexts").First(), "namingContexts");
            string who = Escape(userName);
            SearchResult account = Find(baseDn, "(|(sAMAccountName=" + who + ")(userPrincipalName=" + who + "))", SearchScope.Subtree).FirstOrDefault();
            bindDn = account != null ? Value(account, "entryDN") : userName;
        }

        /// <summary>The entry at dn, bound with the context's credentials.</summary>
        internal DirectoryEntry Entry(string dn)
        {
            return new DirectoryEntry(server + dn, bindDn, password);
        }

        internal List<Principal> FindPrincipals(string filter)
        {
            return Find(baseDn, filter, SearchScope.Subtree).Select(r => Principal.From(this, r)).ToList();
        }

        internal Principal FindByDn(string dn)
        {
            return Principal.From(this, Find(dn, "(objectClass=*)", SearchScope.Base).First());
        }

        private List<SearchResult> Find(string root, string filter, SearchScope scope, params string[] attributes)
        {
            using (DirectoryEntry entry = bindDn == null ? new DirectoryEntry(server + root) : Entry(root))
            using (DirectorySearcher searcher = new DirectorySearcher(entry, filter, attributes.Length > 0 ? attributes : Attributes, scope))
            {
                return searcher.FindAll().Cast<SearchResult>().ToList();
            }
        }

        internal static string Value(SearchResult result, string name)
        {
            ResultPropertyValueCollection values = result.Properties[name];
            return values != null && values.Count > 0 ? values[0].ToString() : null;
        }

        /// <summary>
        /// Escapes a value for an LDAP filter (RFC 4515); '*' stays a wildcard, as in AccountManagement's
        /// query by example.
        /// </summary>
        internal static string Escape(string value)
        {
            return (value ?? "").Replace("\\", "\\5c").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }

        public void Dispose()
        {
        }
    }

    public abstract class Principal : IDisposable
    {
        internal PrincipalContext context;
        internal List<string> members = new List<string>();

        public string SamAccountName { get; internal set; }

        public string UserPrincipalName { get; internal set; }

        public string DistinguishedName { get; internal set; }

        public string Name { get; internal set; }

        public string StructuralObjectClass { get; internal set; }

        /// <summary>The directory entry of this principal, bound with its context's credentials.</summary>
        public object GetUnderlyingObject()
        {
            return context.Entry(DistinguishedName);
        }

        internal static Principal From(PrincipalContext context, SearchResult result)
        {
            string objectClass = PrincipalContext.Value(result, "structuralObjectClass");
            Principal principal = objectClass == "group" ? new GroupPrincipal(context) : (Principal)new UserPrincipal(context);
            principal.StructuralObjectClass = objectClass;
            principal.DistinguishedName = PrincipalContext.Value(result, "entryDN");
            principal.Name = PrincipalContext.Value(result, "cn");
            principal.SamAccountName = PrincipalContext.Value(result, "sAMAccountName");
            principal.UserPrincipalName = PrincipalContext.Value(result, "userPrincipalName");
            ResultPropertyValueCollection members = result.Properties["member"];
            if (members != null)
            {
                principal.members.AddRange(members.Cast<object>().Select(m => m.ToString()));
            }
            return principal;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A member that is not a group.</summary>
    public class UserPrincipal : Principal
    {
        internal UserPrincipal(PrincipalContext context)
        {
            this.context = context;
        }
    }

    public class GroupPrincipal : Principal
    {
        internal GroupPrincipal(PrincipalContext context)
        {
            this.context = context;
        }

        /// <summary>A query filter: the group whose sAMAccountName is samAccountName.</summary>
        public GroupPrincipal(PrincipalContext context, string samAccountName) : this(context)
        {
            SamAccountName = samAccountName;
        }

        /// <summary>The group whose name (cn) is identityValue, or null.</summary>
        public static GroupPrincipal FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue)
        {
            return context.FindPrincipals("(&(objectClass=group)(cn=" + PrincipalContext.Escape(identityValue) + "))").FirstOrDefault() as GroupPrincipal;
        }

        /// <summary>The group's direct members, users and groups.</summary>
        public PrincipalSearchResult<Principal> GetMembers()
        {
            return GetMembers(false);
        }

        /// <summary>
        /// The group's members; recursive gives the members of nested groups in place of the groups, each
        /// group expanded once.
        /// </summary>
        public PrincipalSearchResult<Principal> GetMembers(bool recursive)
        {
            List<Principal> found = new List<Principal>();
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { DistinguishedName };
            Queue<string> pending = new Queue<string>(members);
            while (pending.Count > 0)
            {
                Principal member = context.FindByDn(pending.Dequeue());
                if (recursive && member is GroupPrincipal)
                {
                    if (seen.Add(member.DistinguishedName))
                    {
                        member.members.ForEach(pending.Enqueue);
                    }
                }
                else
                {
                    found.Add(member);
                }
            }
            return new PrincipalSearchResult<Principal>(found);
        }
    }

    /// <summary>Finds the principals of the query filter's kind whose sAMAccountName matches the filter's.</summary>
    public class PrincipalSearcher : IDisposable
    {
        private readonly Principal queryFilter;

        public PrincipalSearcher(Principal queryFilter)
        {
            this.queryFilter = queryFilter;
        }

        public Principal FindOne()
        {
            return FindAll().FirstOrDefault();
        }

        public PrincipalSearchResult<Principal> FindAll()
        {
            string filter = "(objectClass=" + (queryFilter is GroupPrincipal ? "group" : "user") + ")";
            if (queryFilter.SamAccountName != null)
            {
                filter = "(&" + filter + "(sAMAccountName=" + PrincipalContext.Escape(queryFilter.SamAccountName) + "))";
            }
            return new PrincipalSearchResult<Principal>(queryFilter.context.FindPrincipals(filter));
        }

        public void Dispose()
        {
        }
    }

    public class PrincipalSearchResult<T> : IEnumerable<T>, IDisposable
    {
        private readonly List<T> items;

        internal PrincipalSearchResult(List<T> items)
        {
            this.items = items;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }
}
