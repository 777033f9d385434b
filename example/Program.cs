// Calls the update service's two jobs through a WCF channel of IUpdate, answered by the stand-in.
using System;
using System.ServiceModel;
using DSAUpdateCommunicationServiceProxy;

var address = "http://127.0.0.1:8731/update/";
using var service = new UpdateService(address, Enum.Parse<SelfUpdateResult>(args[0]));
var update = new ChannelFactory<IUpdate>(new BasicHttpBinding(), new EndpointAddress(address)).CreateChannel();
Console.WriteLine("SelfUpdate: " + update.SelfUpdate());
Console.WriteLine("SelfUpdateAsync: " + await update.SelfUpdateAsync());
update.RestartLogging();
Console.WriteLine("RestartLogging: " + service.LastAction);
await update.RestartLoggingAsync();
Console.WriteLine("RestartLoggingAsync: " + service.LastAction);
