// Stand-in for an outside function library: the service client only reports the request it is given.
using System;

namespace RENRIVANFunctionLibrary.Libs
{
    public static class RunServiceClientHelper
    {
        public static void RunServiceClient(String request)
        {
            Console.WriteLine("service client: " + request);
        }
    }
}
