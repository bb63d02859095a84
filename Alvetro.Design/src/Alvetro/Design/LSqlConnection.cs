/*
 * Base for classes that hold one SqlConnection, with one SqlCommand bound to it, and track at most
 * one data reader. The constructors either build a connection string with
 * SqlConnectionStringBuilder or take one as given, then attach the command to the connection.
 * Callers open the connection with StartConn, run Command, keep results in Reader, and close it
 * with CloseConn.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Alvetro.Design
{
	public abstract class LSqlConnection
	{
		protected SqlDataReader m_Reader;

		protected SqlCommand m_Cmd = new SqlCommand();

		protected SqlConnection m_Conn = new SqlConnection();

		private SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();

		public SqlCommand Command => m_Cmd;

		public string ConnectionString => m_Conn.ConnectionString;

		public SqlDataReader Reader
		{
			get
			{
				return m_Reader;
			}
			set
			{
				// Replacing the reader closes the previous one if it is still open, so a new
				// command can read on the same connection.
				if (m_Reader != null && !m_Reader.IsClosed)
				{
					m_Reader.Close();
				}
				m_Reader = value;
			}
		}

		/// <summary>
		/// These protected setters change only the builder; the connection sees the change after
		/// Initial runs.
		/// </summary>
		protected int ConnectTimeout
		{
			get
			{
				return builder.ConnectTimeout;
			}
			set
			{
				builder.ConnectTimeout = value;
			}
		}

		protected string DataSource
		{
			get
			{
				return builder.DataSource;
			}
			set
			{
				builder.DataSource = value;
			}
		}

		protected string InitialCatalog
		{
			get
			{
				return builder.InitialCatalog;
			}
			set
			{
				builder.InitialCatalog = value;
			}
		}

		protected bool IntegratedSecurity
		{
			get
			{
				return builder.IntegratedSecurity;
			}
			set
			{
				builder.IntegratedSecurity = value;
			}
		}

		protected string Password
		{
			get
			{
				return builder.Password;
			}
			set
			{
				builder.Password = value;
			}
		}

		protected bool Pooling
		{
			get
			{
				return builder.Pooling;
			}
			set
			{
				builder.Pooling = value;
			}
		}

		protected string UserID
		{
			get
			{
				return builder.UserID;
			}
			set
			{
				builder.UserID = value;
			}
		}

		public LSqlConnection(string dbName, string dataSource)
		{
			builder.InitialCatalog = dbName;
			// Defaults are a 15-second connect timeout and pooling on; this overload uses Windows
			// authentication.
			builder.ConnectTimeout = 15;
			builder.Pooling = true;
			builder.DataSource = dataSource;
			builder.IntegratedSecurity = true;
			Initial();
		}

		public LSqlConnection(string dbName, string dataSource, string userID, string password)
		{
			builder.InitialCatalog = dbName;
			builder.ConnectTimeout = 15;
			builder.Pooling = true;
			builder.DataSource = dataSource;
			builder.IntegratedSecurity = false;
			builder.UserID = userID;
			builder.Password = password;
			Initial();
		}

		public LSqlConnection(string connectionString)
		{
			// The builder is not filled here, so the protected properties report builder defaults
			// rather than this string.
			m_Conn.ConnectionString = connectionString;
			m_Cmd.Connection = m_Conn;
		}

		/// <summary>
		/// Leaves the connection string empty and Command unbound; a subclass must set builder
		/// properties and call Initial before use.
		/// </summary>
		public LSqlConnection()
		{
		}

		public static string ShowEditor(string connectionString)
		{
			string result;
			ConnectionEditorForm editor = new ConnectionEditorForm(connectionString);
			// Cancel returns the input string unchanged.
			if (editor.ShowDialog() == DialogResult.OK)
			{
				result = editor.GetConnectionString();
			}
			else
			{
				result = connectionString;
			}
			editor.Dispose();
			return result;
		}

		public void CloseConn()
		{
			if (m_Conn.State != ConnectionState.Closed)
			{
				m_Conn.Close();
			}
		}

		public bool StartConn()
		{
			bool result = false;
			// Only the Closed state triggers Open, whose exceptions propagate. An already open
			// connection returns true, and any other state, such as Connecting or Broken, returns
			// false.
			if (m_Conn.State == ConnectionState.Closed)
			{
				m_Conn.Open();
				result = true;
			}
			else if (m_Conn.State == ConnectionState.Open)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			// Closes a lingering reader so the next command can execute on this connection.
			if (m_Reader != null && !m_Reader.IsClosed)
			{
				m_Reader.Close();
			}
			return result;
		}

		protected void Initial()
		{
			m_Conn.ConnectionString = builder.ToString();
			m_Cmd.Connection = m_Conn;
		}
	}
}
