// Stand-in for the Pelvomex API server (work in progress).
var app = Microsoft.AspNetCore.Builder.WebApplication.CreateBuilder(args).Build();
app.Run();
