/*
 * Opens an OLE DB connection to the Jet database file under the application root path and keeps
 * that connection and a current command for callers. NewCommand reconnects when the connection is
 * closed, then builds its command on it. The adapter and dataset fields are simply exposed for
 * shared use.
 */
using System;
using System.Data.OleDb;
using BraleVio.Classes;


namespace BraleVio.Database
{
    public class DBManager
    {

        private OleDbConnection _Con;
        private OleDbCommand _Command;
        public OleDbDataReader Dr;

        public OleDbConnection Con
        {
            get { return _Con; }
            set { _Con = value; }
        }

        public OleDbCommand Dc
        {
            get { return _Command; }
        }

        public void NewCommand(string cmdText)
        {
            // Only the Closed state triggers a reconnect. _Con must already be set, because its
            // State is read first.
            if (_Con.State == System.Data.ConnectionState.Closed)
            {
                Connect(true);
            }
            _Command = new OleDbCommand(cmdText, _Con);

        }

        public bool Connect(bool bOpen)
        {
            try
            {
                string strCon =  "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + cAppInfo.RootPath + "/lv2005.lvd";
                OleDbConnection oConnection = new OleDbConnection(strCon);

                if (bOpen) oConnection.Open();
                _Con= oConnection;
                return true;
            }
            catch (Exception)
            {
               throw;
            }

        }
        public OleDbDataAdapter Da = new OleDbDataAdapter();
        public System.Data.DataSet Ds = new System.Data.DataSet();
    }
}
