/*
 * Declares the three public entry points: module table updates, and creation of master and
 * transaction log triggers.
 */
using System.Data.SqlClient;
using System.Data.Odbc;
namespace NetErpDll
{
    public interface IErpDll
	{
       bool UpdateDatabase(string Prov, string module,string BackEnd);
       bool UpdateCreateTriggerMaster(string Prov, string BackEnd);
       bool UpdateCreateTriggerTransaction(string Prov, string BackEnd);
	}
}
