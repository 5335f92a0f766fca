/*
 * Runs as a single-file program against the project in ../src and prints each Common helper's
 * output for one word and one integer from the command line.
 */
#:project ../src
#:property PublishAot=false

using Common.Enums;
using Common.Security;
using Common.Time;
using Newtonsoft.Json;

var word = args[0];
// Both arguments are required. The integer is used both as the email-token id and as Unix seconds.
var number = int.Parse(args[1]);

Console.WriteLine($"SHA-256:      {Hash.CreateSHA256(word)}");
Console.WriteLine($"MD5:          {Hash.CreateMD5(word)}");
Console.WriteLine($"Email token:  {CodeGenerator.GetTokenForVerifyEmail(number)}");
Console.WriteLine($"Password:     {PasswordHash.CreatePasswordHash(word, PasswordHash.GenerateDynamicSalt())}");
Console.WriteLine($"One-time:     {CodeGenerator.GetOneTimeCode()}");
Console.WriteLine($"Simple pass:  {CodeGenerator.GetSimplePassword()}");
Console.WriteLine($"Random:       {CodeGenerator.GetRandomString(8)}");
Console.WriteLine($"Unix seconds: {TimeConverter.UnixSecondsToDateTime(number):u}");
Console.WriteLine($"Enum as JSON: {JsonConvert.SerializeObject(MeterType.Heating)}");
