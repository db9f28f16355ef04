using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Serialization;
using MySql.Data.MySqlClient;
using RenbeZo.Helium.DB;

namespace HeliumStart
{
    /// <summary>
    /// The library's host: connects to the database named in App.config, creates it when it does
    /// not exist yet, then runs one typed command: <c>ClassName MethodName arg…</c>.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            return Run(args, ConfigurationManager.AppSettings, Console.Out);
        }

        public static int Run(string[] args, NameValueCollection settings, TextWriter output)
        {
            if (args.Length < 2)
            {
                output.WriteLine("usage: HeliumStart <Class> <Method> [arguments] [+Name.Member=value]");
                return 2;
            }
            Type type = FindType(args[0]);
            if (type == null)
            {
                output.WriteLine("error: unknown class '{0}'", args[0]);
                return 1;
            }
            // "+Name.Member=value" arguments set a member of the class-type argument called Name, or a
            // static member of the class Name (a host setting), for this call; the rest are the method's.
            string[] sets = args.Skip(2).Where(a => a.StartsWith("+")).ToArray();
            string[] values = args.Skip(2).Where(a => !a.StartsWith("+")).ToArray();
            MethodInfo[] named = type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
                .Where(m => m.Name == args[1]).ToArray();
            if (named.Length == 0)
            {
                output.WriteLine("error: class '{0}' has no public method '{1}'", type.Name, args[1]);
                return 1;
            }
            MethodInfo method = named.FirstOrDefault(m => m.GetParameters().Count(TakesArgument) == values.Length);
            if (method == null)
            {
                output.WriteLine("error: {0}.{1} takes {2} argument(s), {3} given", type.Name, args[1],
                    string.Join(" or ", named.Select(m => m.GetParameters().Count(TakesArgument)).Distinct()), values.Length);
                return 1;
            }

            // The host's preferences key, which the readers open as present (values in it stay unset),
            // and the online settings (App.config OnlineMIB, ShowArtistsNotInCollection; off when absent).
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RenbeZo.Helium.DB.Data.GeneralHelper.HMMRegistryPath).Close();
            RenbeZo.Helium.DB.Data.GeneralHelper.OnlineMIB = bool.Parse(settings["OnlineMIB"] ?? "false");
            RenbeZo.Helium.DB.Data.GeneralHelper.ShowArtistsNotInCollection = bool.Parse(settings["ShowArtistsNotInCollection"] ?? "false");
            Connection connection = Connect(settings);
            // The host's log folder under the user's application data (the statistics reader
            // writes its SQL log there and expects the folder to exist).
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RenbeZo", "Helium 10", "Logs"));
            // The artist page's panel caches hold no artist: the host drops them when it opens a page.
            foreach (string cache in new[] { "artist_apperances.dat", "artist_remixes.dat", "artist_discography.dat", "artist_discographyonline.dat" })
                File.Delete(Path.Combine(RenbeZo.Helium.DB.Data.GeneralHelper.TempPath(), cache));
            int userId = int.Parse(settings["UserId"] ?? "1", CultureInfo.InvariantCulture);
            RenbeZo.Helium.DB.Data.DataConsts.setUserID(userId);
            object target = method.IsStatic ? null : Construct(type, connection, userId);
            ParameterInfo[] parameters = method.GetParameters();
            object[] arguments = new object[parameters.Length];
            int next = 0;
            for (int i = 0; i < parameters.Length; i++)
            {
                Type p = parameters[i].ParameterType;
                if (p == typeof(Connection))
                    arguments[i] = connection;
                else if (typeof(Delegate).IsAssignableFrom(p))
                    arguments[i] = Printer(p, output);
                else if (p == typeof(System.Data.Common.DbConnection))
                    arguments[i] = connection.GetActiveConnection();
                else if (!TakesArgument(parameters[i]))
                    arguments[i] = p.IsByRef ? null : Construct(p, connection, userId);
                else
                    arguments[i] = Convert(values[next++], p);
            }

            var restore = new System.Collections.Generic.List<Action>();
            object result;
            try
            {
                foreach (string set in sets)
                    restore.Add(Assign(set.Substring(1), parameters, arguments));
                result = method.Invoke(target, arguments);
            }
            catch (TargetInvocationException ex)
            {
                output.WriteLine("error: {0}", ex.InnerException);
                return 1;
            }
            finally
            {
                restore.ForEach(undo => undo());
            }
            Print(result, output);
            // An out parameter of a simple type prints as "name: value", any other as a "name:" line
            // followed by its value printed as a result of its type is.
            for (int i = 0; i < parameters.Length; i++)
                if (parameters[i].IsOut && IsSimple(parameters[i].ParameterType.GetElementType()))
                    output.WriteLine("{0}: {1}", parameters[i].Name, arguments[i]);
                else if (parameters[i].IsOut)
                {
                    output.WriteLine("{0}:", parameters[i].Name);
                    Print(arguments[i], output);
                }
            return 0;
        }

        /// <summary>
        /// Prints a result, or the value of an out parameter that is not of a simple type.
        /// </summary>
        private static void Print(object result, TextWriter output)
        {
            if (result is Stream)
            {
                // XmlSerializer can't write a stream: its bytes print as a byte[] result does.
                var bytes = new MemoryStream();
                ((Stream)result).CopyTo(bytes);
                result = bytes.ToArray();
            }
            if (result is string)
                output.WriteLine(result);
            else if (result is System.Collections.IDictionary)
            {
                // XmlSerializer refuses dictionaries: one "key=value" line each, ordered by key.
                var dictionary = (System.Collections.IDictionary)result;
                foreach (object key in dictionary.Keys.Cast<object>().OrderBy(k => k.ToString(), StringComparer.Ordinal))
                    output.WriteLine("{0}={1}", key, dictionary[key]);
            }
            else if (result != null)
            {
                XmlSerializer serializer = null;
                try
                {
                    serializer = new XmlSerializer(result.GetType());
                }
                catch (InvalidOperationException)
                {
                    // A type XmlSerializer refuses (no parameterless constructor…): one line of
                    // "property=value" pairs per item.
                    foreach (object item in result as System.Collections.IEnumerable ?? new[] { result })
                        output.WriteLine(string.Join("; ", item.GetType().GetProperties()
                            .Where(x => x.GetIndexParameters().Length == 0).Select(x => x.Name + "=" + x.GetValue(item, null))));
                }
                if (serializer != null)
                {
                    serializer.Serialize(output, result);
                    output.WriteLine();
                }
            }
        }

        /// <summary>
        /// A callback parameter (such as a progress notification) gets a delegate that prints
        /// each call's arguments as one line.
        /// </summary>
        private static Delegate Printer(Type type, TextWriter output)
        {
            ParameterExpression[] ps = type.GetMethod("Invoke").GetParameters()
                .Select(x => Expression.Parameter(x.ParameterType, x.Name)).ToArray();
            Expression line = Expression.Call(typeof(string).GetMethod("Join", new[] { typeof(string), typeof(object[]) }),
                Expression.Constant(" "), Expression.NewArrayInit(typeof(object), ps.Select(x => Expression.Convert(x, typeof(object)))));
            Expression body = Expression.Call(Expression.Constant(output), typeof(TextWriter).GetMethod("WriteLine", new[] { typeof(string) }), line);
            return Expression.Lambda(type, body, ps).Compile();
        }

        /// <summary>
        /// Builds the Connection from the settings, sets DBConnection.Instance.Connection and
        /// creates the database when it does not exist yet.
        /// </summary>
        public static Connection Connect(NameValueCollection settings)
        {
            var dbtype = (DatabaseType)Enum.Parse(typeof(DatabaseType), settings["DatabaseType"]);
            var connection = new Connection(dbtype, settings["FileName"] ?? "", settings["Database"], settings["Server"],
                settings["User"], settings["Password"], int.Parse(settings["Port"] ?? "3306", CultureInfo.InvariantCulture));
            DBConnection.Instance.Connection = connection;
            if (dbtype == DatabaseType.MySQL && !MySqlDatabaseExists(connection))
            {
                string error;
                if (!CreateDatabaseHelper.CreateMySqldb(connection, connection.DatabaseName, out error))
                    throw new InvalidOperationException(error);
            }
            return connection;
        }

        private static bool MySqlDatabaseExists(Connection connection)
        {
            using (var conn = (MySqlConnection)connection.GetActiveCreateConnection())
            using (var cmd = new MySqlCommand("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @name", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@name", connection.DatabaseName.ToLowerInvariant());
                return System.Convert.ToInt64(cmd.ExecuteScalar()) > 0;
            }
        }

        private static Type FindType(string name)
        {
            Assembly[] assemblies = { typeof(Connection).Assembly, typeof(Helium.Helpers.DateTimeHelper).Assembly, typeof(Helium.Models.Types.DatabaseType).Assembly };
            return assemblies.SelectMany(a => a.GetTypes())
                .Where(t => t.IsPublic && (t.Name == name || t.FullName == name))
                .OrderBy(t => Array.IndexOf(assemblies, t.Assembly))
                .FirstOrDefault();
        }

        /// <summary>
        /// A Connection, an out parameter or a class other than string and a List of a simple type
        /// is filled by the host, not by a typed argument.
        /// </summary>
        private static bool TakesArgument(ParameterInfo p)
        {
            Type t = p.ParameterType;
            return !(t == typeof(Connection) || p.IsOut || (t.IsClass && t != typeof(string)
                && !(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>) && IsSimple(t.GetGenericArguments()[0]))));
        }

        /// <summary>
        /// A string, number, bool, enum or date: typed as one argument and printed as one value.
        /// </summary>
        private static bool IsSimple(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
        }

        private static object Construct(Type type, Connection connection, int userId)
        {
            foreach (ConstructorInfo ctor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                ParameterInfo[] ps = ctor.GetParameters();
                if (ps.All(p => p.ParameterType == typeof(Connection) || p.ParameterType == typeof(int)))
                    return ctor.Invoke(ps.Select(p => p.ParameterType == typeof(Connection) ? (object)connection : userId).ToArray());
            }
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// Sets "Name.Member=value" on the argument called Name or, failing that, on the static
        /// member of the class Name; returns what puts a static member back after the call.
        /// </summary>
        private static Action Assign(string setting, ParameterInfo[] parameters, object[] arguments)
        {
            int eq = setting.IndexOf('=');
            int dot = setting.LastIndexOf('.', eq);
            string owner = setting.Substring(0, dot), name = setting.Substring(dot + 1, eq - dot - 1);
            int index = Array.FindIndex(parameters, p => p.Name == owner);
            object target = index >= 0 ? arguments[index] : null;
            Type type = target != null ? target.GetType() : FindType(owner);
            MemberInfo member = type.GetMember(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)[0];
            var property = member as PropertyInfo;
            var field = member as FieldInfo;
            Type memberType = property != null ? property.PropertyType : field.FieldType;
            object old = property != null ? property.GetValue(target) : field.GetValue(target);
            Action<object> write = v => { if (property != null) property.SetValue(target, v); else field.SetValue(target, v); };
            write(Convert(setting.Substring(eq + 1), memberType));
            return target == null ? () => write(old) : (Action)(() => { });
        }

        private static object Convert(string value, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsEnum)
                return Enum.Parse(t, value, true);
            // A collection (ICollection<int>, IEnumerable<string>…) takes its items separated by commas.
            Type list = t.IsGenericType ? typeof(System.Collections.Generic.List<>).MakeGenericType(t.GetGenericArguments()[0]) : null;
            if (list != null && t.IsAssignableFrom(list))
            {
                var items = (System.Collections.IList)Activator.CreateInstance(list);
                foreach (string item in value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    items.Add(Convert(item, list.GetGenericArguments()[0]));
                return items;
            }
            return System.Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }
    }
}
