using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MarketPlaceDiscount.Tests
{
    /// <summary>
    /// What the tests share: the seeded database, the login, private members of the forms and
    /// answering the modal dialogs a click opens.
    /// </summary>
    internal static class Ui
    {
        public const string ConnectionString = "Host=127.0.0.1;Port=5432;Username=market;Password=market;Database=marketplace";

        /// <summary>
        /// Reloads schema and seed, so each test starts from the same data, and logs the user in.
        /// </summary>
        public static void Reset(string user = "admin")
        {
            string db = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../db/");
            Sql(System.IO.File.ReadAllText(db + "schema.sql") + System.IO.File.ReadAllText(db + "seed.sql"));
            Torvoza.Common.GlobalObject.UserID = user;
            Regent.Generic.GlobalRegent.StaticUserID = user;
            Regent.Generic.GlobalRegent.GlobalRegentObject.UserID = user;
        }

        public static DataTable Sql(string sql)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql, connection))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        private static int depth;

        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingMemberException(name);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>
        /// Runs action; each modal dialog it opens goes in turn to the next answer, which fills and
        /// closes it. Fails when an answer was left over.
        /// </summary>
        public static void Answer(Action action, params Action<Form>[] answers)
        {
            int level = ++depth;
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            HashSet<Form> seen = new HashSet<Form>();
            int idle = 0;
            Timer timer = new Timer();
            timer.Interval = 30;
            timer.Tick += delegate
            {
                if (depth != level) return;
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (form == null)
                {
                    // A dialog its answer left open for seconds is cancelled, so the test fails
                    // instead of hanging.
                    if (++idle > 100) foreach (Form open in seen) open.DialogResult = DialogResult.Cancel;
                    return;
                }
                idle = 0;
                seen.Add(form);
                if (queue.Count > 0) queue.Dequeue()(form);
                else form.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
                depth--;
            }
            Assert.Empty(queue);
        }

        /// <summary>
        /// An answer that notes the message a box shows and presses the button of result.
        /// </summary>
        public static Action<Form> Press(DialogResult result, List<string> messages = null)
        {
            return form =>
            {
                // A System.Windows.Forms.MessageBox (Mono's form) keeps its text in a field.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (messages != null) messages.Add(text != null ? (string)text.GetValue(form) : string.Join("|", form.Controls.OfType<Label>().Select(l => l.Text)));
                form.DialogResult = result;
            };
        }
    }
}
