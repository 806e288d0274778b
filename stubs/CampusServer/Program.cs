// Stand-in for the school's servers (the ERP portal and the Node API), for running and testing
// the app without them: dotnet run --project stubs/CampusServer -- --urls http://127.0.0.1:5080

CampusServer.CampusServerApp.Create(args).Run();
