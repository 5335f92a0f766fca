/*
 * Starts a minimal web host whose only endpoint returns a fixed greeting at the root.
 */
using Microsoft.AspNetCore.Mvc;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();

app.MapGet("/", () => "Hello World!");
app.Run();
