using RestSharp;

namespace PosCommons.NetWork
{
    /// <summary>
    /// HTTP calls to the company back end; each returns the reply body as text. URLs may come
    /// unencoded (spaces in dates); they are escaped when the request is built.
    /// </summary>
    public static class RestClient
    {
        public static string getProduct(string url)
        {
            return call(url, new RestRequest(Method.GET));
        }

        public static string prodductPost(string url, string json)
        {
            var request = new RestRequest(Method.POST);
            request.AddParameter("application/json", json, ParameterType.RequestBody);
            return call(url, request);
        }

        private static string call(string url, RestRequest request)
        {
            var client = new RestSharp.RestClient(url);
            IRestResponse response = client.Execute(request);
            return response.Content;
        }
    }
}
