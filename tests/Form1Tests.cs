/*
 * Drives Form1 through xUnit facts against a live MySQL database reached through the ConexaoMySql
 * connection string. Each fact shows the form, finds controls by name anywhere in its control
 * tree, and fires handlers with PerformClick or by setting selection properties. The database fact
 * inserts two uniquely named rows, checks the list and fields, then deletes those rows.
 * Parallelization is off so facts never share Application.OpenForms or the table at once.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Vbn_MySQLista.Tests
{
	public class Form1Tests
	{
		static T Find<T>(Form form, string name) where T : Control
		{
			// Single throws when no control, or more than one, has that name, so a renamed or
			// duplicated control fails here.
			return (T)form.Controls.Find(name, true).Single();
		}

		// The handlers report errors in a modal MessageBox; this closes any such box and fails the test.
		static void RunWithoutMessageBox(Form form, Action action)
		{
			string shown = null;
			// This timer ticks through the UI thread's message loop, which a modal dialog keeps
			// pumping, so it can run while action is blocked.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					// ToList snapshots the open forms first, because closing one removes it from
					// the collection being enumerated.
					foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
					{
						shown = "a MessageBox was shown: " + other.Text;
						other.Close();
					}
				};
				timer.Start();
				action();
			}
			Assert.Null(shown);
		}

		static int Insert(MySqlConnection conexao, string nome, string cpf, string email)
		{
			MySqlCommand comando = new MySqlCommand("insert into Clientes (Nome, CPF, Email) values (@nome, @cpf, @email)", conexao);
			comando.Parameters.AddWithValue("@nome", nome);
			comando.Parameters.AddWithValue("@cpf", cpf);
			comando.Parameters.AddWithValue("@email", email);
			comando.ExecuteNonQuery();
			// LastInsertedId is a long; the cast expects the new key to fit in int.
			return (int)comando.LastInsertedId;
		}

		[Fact]
		public void FormOpensItsWindowWithTheShippedConfig()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				Assert.True(form.Visible);
				Assert.Equal("MySql - Preenche Lista", form.Text);
			}
		}

		[Fact]
		public void AcessarDadosListsNamesAndPickingOneFillsItsFields()
		{
			// Eight hex characters of a new Guid keep these names apart from rows already stored,
			// so Assert.Single counts only this test's entries.
			string sufixo = Guid.NewGuid().ToString("N").Substring(0, 8);
			using (MySqlConnection conexao = new MySqlConnection(ConfigurationManager.ConnectionStrings["ConexaoMySql"].ConnectionString))
			using (Form1 form = new Form1())
			{
				conexao.Open();
				int id1 = Insert(conexao, "Ana " + sufixo, "111.111.111-11", "ana@example.com");
				int id2 = Insert(conexao, "Bruno " + sufixo, "222.222.222-22", "bruno@example.com");
				try
				{
					form.Show();
					ListBox lbDados = Find<ListBox>(form, "lbDados");
					// A second click lists each name once again, not twice.
					RunWithoutMessageBox(form, () => Find<Button>(form, "btnAcessarDados").PerformClick());
					RunWithoutMessageBox(form, () => Find<Button>(form, "btnAcessarDados").PerformClick());
					string[] nomes = lbDados.Items.Cast<object>().Select(o => o.ToString()).ToArray();
					Assert.Single(nomes, "Ana " + sufixo);
					Assert.Single(nomes, "Bruno " + sufixo);

					RunWithoutMessageBox(form, () => lbDados.SelectedItem = "Bruno " + sufixo);
					Assert.Equal(id2.ToString(), Find<TextBox>(form, "txtID").Text);
					Assert.Equal("Bruno " + sufixo, Find<TextBox>(form, "txtNome").Text);
					Assert.Equal("222.222.222-22", Find<TextBox>(form, "txtCPF").Text);
					Assert.Equal("bruno@example.com", Find<TextBox>(form, "txtEmail").Text);

					// Clearing the selection leaves the fields as they were and reports nothing.
					RunWithoutMessageBox(form, () => lbDados.SelectedIndex = -1);
					Assert.Equal("Bruno " + sufixo, Find<TextBox>(form, "txtNome").Text);
				}
				finally
				{
					// Runs even when an assertion fails, so the inserted rows never outlive the
					// test.
					MySqlCommand apaga = new MySqlCommand("delete from Clientes where Id in (@id1, @id2)", conexao);
					apaga.Parameters.AddWithValue("@id1", id1);
					apaga.Parameters.AddWithValue("@id2", id2);
					apaga.ExecuteNonQuery();
				}
			}
		}

		[Fact]
		public void SairClosesTheForm()
		{
			// No using block: the assertion expects the click itself to dispose the form.
			Form1 form = new Form1();
			form.Show();
			Find<Button>(form, "btnSair").PerformClick();
			Assert.True(form.IsDisposed);
		}
	}
}
