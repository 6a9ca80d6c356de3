using System;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using MySql.Data.MySqlClient;
namespace Vbn_MySQLista
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : Form
	{
		private string stringConexao;
		private MySqlConnection conexaoMySql;
		private MySqlCommand comandoMySQl;
        private MySqlDataReader leitorDataReader;
        public Form1()
		{
			stringConexao = ConfigurationManager.ConnectionStrings["ConexaoMySql"].ConnectionString;
			InitializeComponent();
		}
		private void btnAcessarDados_Click(object sender, EventArgs e)
		{
			string strSQL;

			strSQL = "Select * from Clientes";

			try
			{
				conexaoMySql = new MySqlConnection(stringConexao);
				comandoMySQl = new MySqlCommand(strSQL, conexaoMySql);
				conexaoMySql.Open();
				leitorDataReader = comandoMySQl.ExecuteReader();
				lbDados.Items.Clear();
				// texto que será mostrado
				while (leitorDataReader.Read())
					// adiciona o texto no Listbox
					lbDados.Items.Add(leitorDataReader["Nome"]);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Erro  :" + ex.Message);
			}
			finally
			{
				if (leitorDataReader != null)
					leitorDataReader.Close();
				if (conexaoMySql != null)
					conexaoMySql.Close();
			}
		}
		private void lbDados_SelectedIndexChanged(object sender, EventArgs e)
		{
		
			if (lbDados.SelectedIndex < 0)
				return;
			try
			{
				string strValor;
				strValor = lbDados.SelectedItem.ToString();
				string strSQL;
				strSQL = "Select * from Clientes where nome = @nome";
				comandoMySQl = new MySqlCommand(strSQL, conexaoMySql);
				comandoMySQl.Parameters.AddWithValue("@nome", strValor);
				comandoMySQl.Connection = conexaoMySql;
				conexaoMySql.Open();
				leitorDataReader = comandoMySQl.ExecuteReader();
				if (!leitorDataReader.Read())
				{
					MessageBox.Show("Registro não encontrado");
					return;
				}
				txtID.Text = leitorDataReader["Id"].ToString();
				txtNome.Text = leitorDataReader["Nome"].ToString();
				txtCPF.Text = leitorDataReader["CPF"].ToString();
				txtEmail.Text = leitorDataReader["Email"].ToString();

			}
			catch (Exception ex)
			{
				MessageBox.Show("Erro : " + ex.Message);
			}
			finally
			{
				if (leitorDataReader != null)
					leitorDataReader.Close();
				if (conexaoMySql != null)
					conexaoMySql.Close();
			}
		}
		private void btnSair_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
