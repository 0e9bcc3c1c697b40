// Stand-in for the executors' servers: starts the three ASMX services and the TDS listener
// over one SQLite database file. Arguments: --urls, --tds-port, --db, --key.
using SoapCore;

namespace Backends;

public static class BackendsHost
{
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var config = builder.Configuration;
        var database = new Database(config["db"] ?? "backends.db");
        var key = config["key"] ?? throw new ArgumentException("--key is required");
        // The TDS listener defaults to port 14330, not SQL Server's usual 1433.
        var tds = new TdsServer(database, int.Parse(config["tds-port"] ?? "14330"));

        builder.Services.AddSoapCore();
        builder.Services.AddSingleton<IWscrm>(new Wscrm(database, key));
        builder.Services.AddSingleton<IWsdb>(new Wsdb(database));
        builder.Services.AddSingleton<IZalsarex>(new Zalsarex(database, key));
        builder.Services.AddSingleton(tds).AddHostedService(_ => tds);

        var app = builder.Build();
        var soap = (IApplicationBuilder)app;
        soap.UseSoapEndpoint<IWscrm>("/wscrm/wscrm.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
        soap.UseSoapEndpoint<IWsdb>("/wsdb.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
        soap.UseSoapEndpoint<IZalsarex>("/zalsarex.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
        return app;
    }

    public static Task Main(string[] args) => Build(args).RunAsync();
}
