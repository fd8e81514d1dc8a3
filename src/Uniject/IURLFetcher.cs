/*
 * GET and POST return object, and the response is read separately through getResponse.
 */
using System.Collections.Generic;

namespace Uniject
{
    public interface IURLFetcher
    {
        object doGet(string url, Dictionary<string,string> headers);
        object doPost(string url, Dictionary<string,string> parameters);

        IHTTPRequest getResponse ();
    }
}
