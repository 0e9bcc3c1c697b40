// Stand-ins for the wscrm (/wscrm/wscrm.asmx), wsdb (/wsdb.asmx) and zalsarex (/zalsarex.asmx)
// ASMX services: only the operations the executors call, each running its SQL on the database.
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Backends;

[ServiceContract(Namespace = "http://tempuri.org/")]
public interface IWscrm
{
    [OperationContract(Action = "http://tempuri.org/GetDataset"), XmlSerializerFormat]
    [return: XmlElement("GetDatasetResult")]
    DataSet GetDataset(string Sql);

    [OperationContract(Action = "http://tempuri.org/Exec"), XmlSerializerFormat]
    int Exec(string Sql, string Key);
}

[ServiceContract(Namespace = "http://tempuri.org/")]
public interface IWsdb
{
    [OperationContract(Action = "http://tempuri.org/GetDataset"), XmlSerializerFormat]
    [return: XmlElement("GetDatasetResult")]
    DataSet GetDataset(string Sql);

    [OperationContract(Action = "http://tempuri.org/Exec"), XmlSerializerFormat]
    int Exec(string Sql);
}

[ServiceContract(Namespace = "http://tempuri.org/")]
public interface IZalsarex
{
    [OperationContract(Action = "http://tempuri.org/GetDataset"), XmlSerializerFormat]
    [return: XmlElement("GetDatasetResult")]
    DataSet GetDataset(string Sql, string Key);

    [OperationContract(Action = "http://tempuri.org/Exec"), XmlSerializerFormat]
    void Exec(string Sql, string Key);

    [OperationContract(Action = "http://tempuri.org/Login"), XmlSerializerFormat]
    bool Login(string Empresa, string Usuario, string Clave);
}

public abstract class KeyedService(string key)
{
    protected void CheckKey(string Key)
    {
        if (Key != key)
            throw new FaultException("Invalid security key");
    }
}

public class Wscrm(Database database, string key) : KeyedService(key), IWscrm
{
    public DataSet GetDataset(string Sql) => database.Query(Sql);

    public int Exec(string Sql, string Key)
    {
        CheckKey(Key);
        return database.Execute(Sql);
    }
}

public class Wsdb(Database database) : IWsdb
{
    public DataSet GetDataset(string Sql) => database.Query(Sql);

    public int Exec(string Sql) => database.Execute(Sql);
}

public class Zalsarex : KeyedService, IZalsarex
{
    public const string LoginTable = "zalsarex_login";
    private readonly Database database;

    public Zalsarex(Database database, string key) : base(key)
    {
        this.database = database;
        database.Execute($"CREATE TABLE IF NOT EXISTS {LoginTable} (Empresa TEXT, Usuario TEXT, Clave TEXT)");
    }

    public DataSet GetDataset(string Sql, string Key)
    {
        CheckKey(Key);
        return database.Query(Sql);
    }

    public void Exec(string Sql, string Key)
    {
        CheckKey(Key);
        database.Execute(Sql);
    }

    public bool Login(string Empresa, string Usuario, string Clave)
    {
        var found = database.Query($"SELECT 1 FROM {LoginTable} WHERE Empresa = @e AND Usuario = @u AND Clave = @c",
            new("@e", Empresa), new("@u", Usuario), new("@c", Clave));
        return found.Tables.Count > 0 && found.Tables[0].Rows.Count > 0;
    }
}
