// Stand-in for the Ibanity.Apis.Client SDK: the service builder (endpoint, e-invoicing OAuth2 client
// credentials, retries, client certificate), the service, and the HTTP plumbing with retries that the
// product clients use. Errors come back as IbanityException (inside the AggregateException of .Wait()).
using System;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Ibanity.Apis.Client.Http;
using Ibanity.Apis.Client.Products.eInvoicing;

namespace Ibanity.Apis.Client
{
    public interface IIbanityServiceMutualTlsBuilder
    {
        IIbanityServiceOptionalPropertiesBuilder AddClientCertificate(X509Certificate2 certificate);
    }

    public interface IIbanityServiceOptionalPropertiesBuilder
    {
        IIbanityServiceOptionalPropertiesBuilder AddEInvoicingOAuth2Authentication(string clientId, string clientSecret);
        IIbanityServiceOptionalPropertiesBuilder EnableRetries(int count, TimeSpan? baseDelay);
        IbanityService Build();
    }

    public class IbanityServiceBuilder : IIbanityServiceMutualTlsBuilder, IIbanityServiceOptionalPropertiesBuilder
    {
        private string endpoint;
        private X509Certificate2 certificate;
        private string clientId;
        private string clientSecret;
        private int retryCount;
        private TimeSpan retryDelay = TimeSpan.FromSeconds(1);

        public IIbanityServiceMutualTlsBuilder SetEndpoint(string endpoint)
        {
            this.endpoint = endpoint;
            return this;
        }

        /// <summary>The certificate for mutual TLS, or null for none.</summary>
        public IIbanityServiceOptionalPropertiesBuilder AddClientCertificate(X509Certificate2 certificate)
        {
            this.certificate = certificate;
            return this;
        }

        public IIbanityServiceOptionalPropertiesBuilder AddEInvoicingOAuth2Authentication(string clientId, string clientSecret)
        {
            this.clientId = clientId;
            this.clientSecret = clientSecret;
            return this;
        }

        public IIbanityServiceOptionalPropertiesBuilder EnableRetries(int count, TimeSpan? baseDelay)
        {
            retryCount = Math.Max(0, count);
            retryDelay = baseDelay ?? retryDelay;
            return this;
        }

        public IbanityService Build()
        {
            if (string.IsNullOrEmpty(endpoint))
            {
                throw new InvalidOperationException("The Ibanity endpoint is not set.");
            }
            var handler = new HttpClientHandler();
            if (certificate != null)
            {
                handler.ClientCertificateOptions = ClientCertificateOption.Manual;
                handler.ClientCertificates.Add(certificate);
            }
            var http = new IbanityHttp(new HttpClient(handler), endpoint, retryCount, retryDelay);
            return new IbanityService(http, new EInvoicingClient(http, clientId, clientSecret));
        }
    }

    public class IbanityService : IDisposable
    {
        private readonly IbanityHttp http;

        internal IbanityService(IbanityHttp http, EInvoicingClient eInvoicing)
        {
            this.http = http;
            EInvoicing = eInvoicing;
        }

        public EInvoicingClient EInvoicing { get; }

        public void Dispose()
        {
            http.Client.Dispose();
        }
    }

    /// <summary>Sends requests to the endpoint, retrying network failures and 408/429/5xx answers.</summary>
    internal class IbanityHttp
    {
        private readonly string endpoint;
        private readonly int retryCount;
        private readonly TimeSpan retryDelay;

        public HttpClient Client { get; }

        public IbanityHttp(HttpClient client, string endpoint, int retryCount, TimeSpan retryDelay)
        {
            Client = client;
            this.endpoint = endpoint.TrimEnd('/');
            this.retryCount = retryCount;
            this.retryDelay = retryDelay;
        }

        /// <summary>Sends the request and returns the body of a 2xx answer; throws IbanityException otherwise.</summary>
        public async Task<byte[]> Send(HttpMethod method, string path, string bearerToken, HttpContent content, string contentType, CancellationToken cancellationToken)
        {
            byte[] body = content == null ? null : await content.ReadAsByteArrayAsync(cancellationToken).ConfigureAwait(false);
            for (int attempt = 0; ; attempt++)
            {
                using var request = new HttpRequestMessage(method, endpoint + "/" + path);
                if (bearerToken != null)
                {
                    request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", bearerToken);
                }
                if (body != null)
                {
                    request.Content = new ByteArrayContent(body);
                    request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(contentType);
                }

                HttpResponseMessage response;
                try
                {
                    response = await Client.SendAsync(request, cancellationToken).ConfigureAwait(false);
                }
                catch (HttpRequestException) when (attempt < retryCount)
                {
                    await Task.Delay(retryDelay, cancellationToken).ConfigureAwait(false);
                    continue;
                }

                using (response)
                {
                    byte[] answer = await response.Content.ReadAsByteArrayAsync(cancellationToken).ConfigureAwait(false);
                    if (response.IsSuccessStatusCode)
                    {
                        return answer;
                    }
                    int status = (int)response.StatusCode;
                    bool transient = status == 408 || status == 429 || status >= 500;
                    if (!transient || attempt >= retryCount)
                    {
                        throw new IbanityException(response.StatusCode, method + " " + path, System.Text.Encoding.UTF8.GetString(answer));
                    }
                }
                await Task.Delay(retryDelay, cancellationToken).ConfigureAwait(false);
            }
        }
    }
}

namespace Ibanity.Apis.Client.Http
{
    /// <summary>An error answer of the Ibanity API.</summary>
    public class IbanityException : Exception
    {
        public IbanityException(HttpStatusCode statusCode, string request, string body)
            : base("Ibanity API answered " + (int)statusCode + " " + statusCode + " to " + request + ": " + body)
        {
            StatusCode = statusCode;
            Body = body;
        }

        public HttpStatusCode StatusCode { get; }
        public string Body { get; }
    }
}
