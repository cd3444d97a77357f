/*
 * Builds a SignInParameters from the command-line arguments and writes it to standard output as
 * DataContractSerializer XML.
 */
#:project ../src/Common.csproj
#:property PublishAot=false
using System.Runtime.Serialization;
using IntactVisionServer.Common;

// Enum.Parse throws if args[1] holds a name that RegisterableEvents lacks.
var parameters = new SignInParameters { EndpointAddress = args[0], RegisterForEvents = Enum.Parse<RegisterableEvents>(args[1]) };
new DataContractSerializer(typeof(SignInParameters)).WriteObject(Console.OpenStandardOutput(), parameters);
Console.WriteLine();
