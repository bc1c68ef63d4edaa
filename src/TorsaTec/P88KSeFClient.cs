/*
 * Wraps the KSeF client library for one user at a time: it loads the user's certificates,
 * authenticates with a XAdES-signed challenge, and then sends, tracks, downloads and exports
 * invoices. Invoice rows are read from and written back to the database through the nested
 * InvoiceModel and UserModel classes. A caller obtains an instance from Create, calls Initialize
 * and then Authenticate, and only after that calls the invoice methods; each of those checks
 * initialization and token state first. The host, client factory, cryptography factory and
 * Lighthouse client are static and are built once, by the first Create, for every instance.
 * Sending stores a session reference and content hash on each row, and later session updates find
 * the row again by that pair.
 */
using System.Formats.Tar;
using System.IO.Compression;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using KSeF.Client.Api.Builders.Auth;
using KSeF.Client.Api.Builders.Batch;
using KSeF.Client.Api.Builders.Online;
using KSeF.Client.Api.Services;
using KSeF.Client.ClientFactory;
using KSeF.Client.ClientFactory.DI;
using KSeF.Client.Clients;
using KSeF.Client.Core.Infrastructure.Rest;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Interfaces.Rest;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models;
using KSeF.Client.Core.Models.Authorization;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.Lighthouse;
using KSeF.Client.Core.Models.QRCode;
using KSeF.Client.Core.Models.Sessions;
using KSeF.Client.Core.Models.Sessions.BatchSession;
using KSeF.Client.Core.Models.Sessions.OnlineSession;
using KSeF.Client.DI;
using KSeF.Client.Extensions;
using KSeF.Client.Http;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using SortOrder = KSeF.Client.Core.Models.Invoices.SortOrder;

namespace TorsaTec;

/// <summary>
/// Keeps per-user state in instance fields (NIP, internal id, tokens, certificates) and
/// process-wide services in static fields. Nothing here guards concurrent calls, so one instance is
/// meant to serve one sequence of calls at a time.
/// </summary>
public class P88KSeFClient
{
    /// <summary>
    /// Used only to read _metadata.json from export packages: property names match regardless of
    /// case, and enum values may arrive as strings.
    /// </summary>
    private static readonly JsonSerializerOptions MetadataSerializerOptions = new()
    {
        PropertyNameCaseInsensitive = true,
        Converters = { new JsonStringEnumConverter() }
    };

    /// <summary>
    /// Shared HttpClient that ExportInvoicesAsync uses to download package parts from the URLs
    /// returned by the export status call; despite its name, no upload goes through it.
    /// </summary>
    private static readonly HttpClient UploadClient;

    /// <summary>
    /// Null until the first Create runs; Create treats null as "host not built yet" and builds the
    /// DI host once.
    /// </summary>
    private static IKSeFClientFactory? _clientFactory;

    private static IKSeFFactoryCryptographyServices? _cryptographyFactory;

    /// <summary>
    /// Set by the first Create, which is the only way to get an instance, so the Lighthouse methods
    /// can use it without a null check.
    /// </summary>
    private static ILighthouseClient? _lighthouseClient;

    private readonly IKSeFClient _ksefClient;

    private readonly ICryptographyService _cryptographyService;

    private readonly IVerificationLinkService _verificationLinkService;

    /// <summary>
    /// NIP part of the identifier given to Initialize; together with _loginCertificate, a non-null
    /// value is what EnsureInitialized treats as "initialized".
    /// </summary>
    private string? _nip;

    /// <summary>
    /// Part after the first '-' of the identifier given to Initialize; when present, Authenticate
    /// switches the context identifier type to InternalId.
    /// </summary>
    private string? _internalId;

    /// <summary>
    /// Both tokens are null until Authenticate succeeds; EnsureAuthenticated refuses to run while
    /// either one is null.
    /// </summary>
    private TokenInfo? _accessToken;

    private TokenInfo? _refreshToken;

    private X509Certificate2? _loginCertificate;

    private X509Certificate2? _offlineCertificate;

    /// <summary>
    /// Records whether a thumbprint was configured for the user, so the not-found exception can
    /// tell "not configured" apart from "configured but not in the store".
    /// </summary>
    private bool _loginCertificateExists;

    private bool _offlineCertificateExists;

    /// <summary>
    /// Gives direct by-reference access to the private rest client field of a KSeFClient instance,
    /// without reflection; Create uses it to reach the RestClient underneath.
    /// </summary>
    [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<restClient>P")]
    private static extern ref IRestClient GetRestClient(KSeFClient ksefClient);

    /// <summary>
    /// Exposes the private header-observation options of a RestClient so Create can switch
    /// observation on for the client it returns.
    /// </summary>
    [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "responseHeaderObservationOptions")]
    private static extern ref ResponseHeaderObservationOptions GetResponseHeaderObservationOptions(RestClient restClient);

    /// <summary>
    /// Runs once, before the type is first used, so the cryptography configuration is set up before
    /// any Create call asks for a cryptography service.
    /// </summary>
    static P88KSeFClient()
    {
        UploadClient = new HttpClient();
        _cryptographyFactory = null;
        _lighthouseClient = null;
        CryptographyConfigInitializer.EnsureInitialized();
    }

    /// <summary>
    /// Private so instances come only from Create, which guarantees the static services are in
    /// place.
    /// </summary>
    private P88KSeFClient(IKSeFClient ksefClient, ICryptographyService cryptographyService, IVerificationLinkService verificationLinkService)
    {
        _ksefClient = ksefClient;
        _cryptographyService = cryptographyService;
        _verificationLinkService = verificationLinkService;
    }

    /// <summary>
    /// Builds the shared host on the first call, then maps the environment, asks the factories for
    /// a cryptography service and a KSeFClient, and enables response-header observation on that
    /// client. Calling it again reuses the host but returns a new instance with its own client.
    /// </summary>
    public static async Task<P88KSeFClient> Create(KsefEnvironment environment)
    {
        if (_clientFactory is null)
        {
            // The host is built once and kept only through the services taken from it below; it is
            // never started or disposed here.
            HostApplicationBuilder builder = Host.CreateApplicationBuilder();
            builder.Services.AddKSeFClient(delegate (KSeFClientOptions options)
            {
                options.BaseUrl = KsefEnvironmentConfig.BaseUrls[KSeF.Client.ClientFactory.Environment.Test];
            });
            builder.Services.AddLighthouseClient("https://api-latarnia.ksef.mf.gov.pl/");
            builder.Services.RegisterKSeFClientFactory();
            IHost host = builder.Build();
            _lighthouseClient = host.Services.GetRequiredService<ILighthouseClient>();
            _clientFactory = host.Services.GetRequiredService<IKSeFClientFactory>();
            _cryptographyFactory = host.Services.GetRequiredService<IKSeFFactoryCryptographyServices>();
            // Registers one process-wide handler that sends each observed response header to
            // telemetry, with the request URI, method, header name and values; because of the
            // enclosing null check it is registered only once.
            RestClient.ObserveResponseHeaders(delegate (object? _, ResponseHeaderObservedEventArgs e)
            {
                lanroVio.Telemetry.Capture("ksef_message", new Dictionary<string, object>
                {
                    ["request_uri"] = e.RequestUri,
                    ["request_method"] = e.RequestMethod,
                    ["header_name"] = e.HeaderName,
                    ["values"] = e.Values
                });
            });
        }
        // Any value other than Test, Demo or Prod throws ArgumentOutOfRangeException before any
        // service is requested.
        KSeF.Client.ClientFactory.Environment ksefEnvironment = environment switch
        {
            KsefEnvironment.Test => KSeF.Client.ClientFactory.Environment.Test,
            KsefEnvironment.Demo => KSeF.Client.ClientFactory.Environment.Demo,
            KsefEnvironment.Prod => KSeF.Client.ClientFactory.Environment.Production,
            _ => throw new ArgumentOutOfRangeException("environment", environment, null),
        };
        // The cryptography service is per environment, since the encryption keys it supplies come
        // from the environment selected here.
        ICryptographyService cryptographyService = await _cryptographyFactory.CryprographyService(ksefEnvironment);
        // Verification links use the base URL of the selected environment, looked up in the same
        // table used for the client options.
        VerificationLinkService verificationLinkService = new VerificationLinkService(new KSeFClientOptions
        {
            BaseUrl = KsefEnvironmentConfig.BaseUrls[ksefEnvironment]
        });
        // Cast to the concrete KSeFClient because the field accessors declared above work only on
        // the concrete types.
        KSeFClient val = (KSeFClient)_clientFactory.KSeFClient(ksefEnvironment);
        // Header observation is switched on for this client's RestClient only; without it the
        // telemetry handler registered above receives nothing from this client.
        GetResponseHeaderObservationOptions((RestClient)GetRestClient(val)).Enabled = true;
        return new P88KSeFClient(val, cryptographyService, verificationLinkService);
    }

    /// <summary>
    /// Loads the user's certificate thumbprints, finds the certificates in the current user's store
    /// and splits the identifier into NIP and optional internal id. The login certificate is
    /// required and the offline certificate is optional.
    /// </summary>
    public void Initialize(string login, string nip)
    {
        // Cleared before the lookups, so a failing Initialize never leaves the previous user's
        // certificates or NIP behind. Tokens are cleared here too.
        _nip = null;
        _accessToken = null;
        _refreshToken = null;
        _internalId = null;
        _loginCertificate = null;
        _offlineCertificate = null;
        _loginCertificateExists = false;
        _offlineCertificateExists = false;
        // Throws when no user row matches the login, which leaves the instance in the cleared,
        // uninitialized state.
        UserModel userModel = UserModel.Query(login);
        string thumbprint = Convert.ToString(userModel.KsefLoginThumb);
        _loginCertificateExists = !string.IsNullOrEmpty(thumbprint);
        string thumbprint2 = Convert.ToString(userModel.KsefOfflineThumb);
        _offlineCertificateExists = !string.IsNullOrEmpty(thumbprint2);
        // Throws while _nip is still null, so after a missing login certificate every later call
        // fails in EnsureInitialized.
        _loginCertificate = GetCertificate(thumbprint) ?? throw new KsefCertificateNotFoundException(KsefCertificateType.Login, _loginCertificateExists);
        _offlineCertificate = GetCertificate(thumbprint2);
        // Splits on the first '-' only: "1234567890-ABC" gives NIP "1234567890" and internal id
        // "ABC", "1234567890" gives a null internal id, and "1-2-3" gives "1" and "2-3".
        string[] array = nip.Split('-', 2);
        _nip = array[0];
        _internalId = array.ElementAtOrDefault(1);
    }

    /// <summary>
    /// Runs the challenge-signature flow: get a challenge, sign the request with the login
    /// certificate, submit it, poll until it finishes, then exchange the authentication token for
    /// access and refresh tokens.
    /// </summary>
    public async Task Authenticate()
    {
        EnsureInitialized();
        // Old tokens are dropped first, so if any step below throws, EnsureAuthenticated reports
        // "not authenticated" instead of using stale tokens.
        _accessToken = null;
        _refreshToken = null;
        // With an internal id the value is rebuilt as "NIP-internalId", the same string that
        // Initialize split; without one it is just the NIP.
        AuthenticationTokenContextIdentifier authenticationTokenContextIdentifier = new AuthenticationTokenContextIdentifier
        {
            Type = ((_internalId != null) ? AuthenticationTokenContextIdentifierType.InternalId : AuthenticationTokenContextIdentifierType.Nip),
            Value = ((_internalId == null) ? _nip : (_nip + "-" + _internalId))
        };
        AuthenticationChallengeResponse response = await ((IAuthorizationClient)_ksefClient).GetAuthChallengeAsync();
        // The signed XML names the certificate subject as the identifier, so the login certificate
        // loaded by Initialize decides who is authenticated.
        string xml = SignatureService.Sign(AuthenticationTokenRequestSerializer.SerializeToXmlString(AuthTokenRequestBuilder.Create().WithChallenge(response.Challenge).WithContext(authenticationTokenContextIdentifier)
            .WithIdentifierType(AuthenticationTokenSubjectIdentifierTypeEnum.CertificateSubject)
            .Build()), _loginCertificate);
        SignatureResponse submission = await ((IAuthorizationClient)_ksefClient).SubmitXadesAuthRequestAsync(xml, true, true);
        // Polls the authentication status until its code is no longer 100, then lets the validator
        // throw if the final status is not a success.
        KsefStatusValidator.EnsureSuccess((await KsefApiPolling.PollAsync(() => ((IAuthorizationClient)_ksefClient).GetAuthStatusAsync(submission.ReferenceNumber, submission.AuthenticationToken.Token), (AuthStatus result) => result.Status.Code != 100)).Status);
        // The access token can be requested only after the status check above has passed; both
        // tokens are stored together so EnsureAuthenticated can refresh later.
        AuthenticationOperationStatusResponse accessTokenAsync = await ((IAuthorizationClient)_ksefClient).GetAccessTokenAsync(submission.AuthenticationToken.Token);
        _accessToken = accessTokenAsync.AccessToken;
        _refreshToken = accessTokenAsync.RefreshToken;
    }

    /// <summary>
    /// Sends one invoice in its own online session: it encrypts the stored XML with the session
    /// key, opens the session, sends, closes, then records the session reference and plain-content
    /// hash on the invoice row.
    /// </summary>
    public async Task<SendOnlineInvoiceResponse> SendInvoice(int invoiceId, int? correctedInvoiceId = null)
    {
        await EnsureAuthenticated();
        EncryptionData encryption = await GetEncryptionData();
        string text = null;
        // For a correction, the hash of the corrected invoice's stored content is computed and
        // attached below; a corrected invoice without content throws before anything is sent.
        if (correctedInvoiceId.HasValue)
        {
            InvoiceModel invoiceModel = InvoiceModel.Query(correctedInvoiceId.Value);
            if (invoiceModel.Zawartosc == null)
            {
                throw new InvalidOperationException("Korygowana faktura nie posiada zawartości.");
            }
            byte[] bytes = Encoding.UTF8.GetBytes(invoiceModel.Zawartosc);
            text = _cryptographyService.GetMetaData(bytes).HashSHA;
        }
        InvoiceModel invoiceModel2 = InvoiceModel.Query(invoiceId);
        if (invoiceModel2.Zawartosc == null)
        {
            throw new InvalidOperationException("Faktura nie posiada zawartości.");
        }
        byte[] bytes2 = Encoding.UTF8.GetBytes(invoiceModel2.Zawartosc);
        // The encrypted bytes are sent base64 encoded; the hash and size of both the plain and the
        // encrypted document go into the request.
        byte[] array = _cryptographyService.EncryptBytesWithAES256(bytes2, encryption.CipherKey, encryption.CipherIv);
        FileMetadata invoiceMetadata = _cryptographyService.GetMetaData(bytes2);
        FileMetadata metaData = _cryptographyService.GetMetaData(array);
        // The session declares form code FA3 and carries the encrypted symmetric key, IV and
        // public key id, which is how the service can decrypt the document.
        OpenOnlineSessionRequest request = OpenOnlineSessionRequestBuilder.Create().WithFormCode(SystemCodeHelper.GetSystemCode(SystemCode.FA3), SystemCodeHelper.GetSchemaVersion(SystemCode.FA3), SystemCodeHelper.GetValue(SystemCode.FA3)).WithEncryption(encryption.EncryptionInfo.EncryptedSymmetricKey, encryption.EncryptionInfo.InitializationVector, encryption.EncryptionInfo.PublicKeyId)
            .Build();
        ISendInvoiceOnlineSessionRequestBuilderBuild invoiceOnlineSessionRequestBuilderBuild = SendInvoiceOnlineSessionRequestBuilder.Create().WithInvoiceHash(invoiceMetadata.HashSHA, invoiceMetadata.FileSize)
            .WithEncryptedDocumentHash(metaData.HashSHA, metaData.FileSize)
            .WithEncryptedDocumentContent(Convert.ToBase64String(array));
        // The corrected-invoice hash is added only when one was computed, which leaves plain
        // invoices unchanged.
        if (!string.IsNullOrEmpty(text))
        {
            invoiceOnlineSessionRequestBuilderBuild = invoiceOnlineSessionRequestBuilderBuild.WithHashOfCorrectedInvoice(text);
        }
        SendInvoiceRequest invoiceRequest = invoiceOnlineSessionRequestBuilderBuild.Build();
        // Open, send and close run in this order with the same session reference; a failure in any
        // step throws before the database row is updated.
        OpenOnlineSessionResponse openSessionResponse = await ((IOnlineSessionClient)_ksefClient).OpenOnlineSessionAsync(request, _accessToken.Token);
        SendInvoiceResponse sendInvoiceResponse = await ((IOnlineSessionClient)_ksefClient).SendOnlineSessionInvoiceAsync(invoiceRequest, openSessionResponse.ReferenceNumber, _accessToken.Token);
        await ((IOnlineSessionClient)_ksefClient).CloseOnlineSessionAsync(openSessionResponse.ReferenceNumber, _accessToken.Token);
        // Stores the session reference and plain hash in RefID and ZawartoscUPO; the later
        // session-based Update finds this row by exactly that pair.
        InvoiceModel.Update(invoiceId, openSessionResponse.ReferenceNumber, invoiceMetadata.HashSHA);
        return new SendOnlineInvoiceResponse
        {
            ReferenceNumber = sendInvoiceResponse.ReferenceNumber,
            SessionReferenceNumber = openSessionResponse.ReferenceNumber
        };
    }

    /// <summary>
    /// Sends several invoices in one batch session: it packs their XML into a gzipped tar, splits
    /// the archive into parts, encrypts each part, opens the session with the part list, uploads,
    /// closes, then records session and hash on each row.
    /// </summary>
    public async Task<SendBatchInvoiceResponse> SendInvoices(IEnumerable<int> invoiceIds)
    {
        await EnsureAuthenticated();
        EncryptionData encryptionData = await GetEncryptionData();
        // Materialized once so the count check, the query and the final update loop all see the
        // same ids.
        invoiceIds = invoiceIds.ToList();
        List<InvoiceModel> invoices = InvoiceModel.Query(invoiceIds);
        // Any id without a row throws; a repeated id also lands here, because the IN query returns
        // one row for it while the list counts it twice.
        if (invoices.Count != invoiceIds.Count())
        {
            throw new InvalidOperationException("Nie znaleziono wszystkich faktur do wysłania.");
        }
        // Throws on the first invoice found without content, before any archive is built.
        foreach (InvoiceModel item in invoices.Where((InvoiceModel invoice) => invoice.Zawartosc == null))
        {
            throw new InvalidOperationException($"Faktura o ID {item.Id} nie posiada zawartości.");
        }
        // Records each invoice's plain-content hash by id, so the update after sending writes the
        // same hash that the session-based Update later matches on.
        Dictionary<int, string> invoiceHashById = new Dictionary<int, string>();
        using MemoryStream memoryStream = new MemoryStream();
        // leaveOpen keeps memoryStream usable after the gzip and tar writers are disposed;
        // disposing them is what flushes the complete archive into it.
        GZipStream gzipStream = new GZipStream(memoryStream, CompressionLevel.SmallestSize, leaveOpen: true);
        await using (gzipStream)
        {
            TarWriter tarWriter = new TarWriter(gzipStream, leaveOpen: false);
            await using (tarWriter)
            {
                foreach (InvoiceModel item2 in invoices)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(item2.Zawartosc);
                    MemoryStream memoryStream2 = new MemoryStream(bytes);
                    await using (memoryStream2)
                    {
                        FileMetadata metaData = _cryptographyService.GetMetaData(bytes);
                        invoiceHashById[item2.Id] = metaData.HashSHA;
                        // Each invoice becomes one tar entry named by its Plik value, holding its
                        // UTF-8 content.
                        await tarWriter.WriteEntryAsync(new PaxTarEntry(TarEntryType.RegularFile, item2.Plik)
                        {
                            DataStream = memoryStream2
                        });
                    }
                }
            }
        }
        // Read only after both await-using blocks have ended, so the array holds the finished gzip
        // data.
        byte[] array = memoryStream.ToArray();
        FileMetadata metaData2 = _cryptographyService.GetMetaData(array);
        // Number of parts, at most 100,000,000 bytes each: a 250,000,000-byte archive gives 3
        // parts.
        int num = (int)Math.Ceiling((double)array.Length / 1E+08);
        // Part size is spread evenly: 250,000,000 / 3 rounded up is 83,333,334 bytes, so the last
        // part ends at the array length and holds 83,333,332 bytes.
        int num2 = (int)Math.Ceiling((double)array.Length / (double)num);
        IOpenBatchSessionRequestBuilderBatchFile batchFile = OpenBatchSessionRequestBuilder.Create().WithFormCode(SystemCodeHelper.GetSystemCode(SystemCode.FA3), SystemCodeHelper.GetSchemaVersion(SystemCode.FA3), SystemCodeHelper.GetValue(SystemCode.FA3)).WithBatchFile(metaData2.FileSize, metaData2.HashSHA, CompressionType.Gzip);
        List<BatchPartSendingInfo> encryptedParts = new List<BatchPartSendingInfo>();
        // Parts are numbered from 1, and the same number, encrypted size and hash are put both in
        // the upload list and in the request's part list.
        for (int i = 0; i < num; i++)
        {
            int num3 = i * num2;
            int end = Math.Min(num3 + num2, array.Length);
            // Each slice is encrypted on its own with the same key and IV; the archive-level size
            // and hash declared above describe the unencrypted gzip data.
            byte[] array2 = _cryptographyService.EncryptBytesWithAES256(array[num3..end], encryptionData.CipherKey, encryptionData.CipherIv);
            FileMetadata metaData3 = _cryptographyService.GetMetaData(array2);
            encryptedParts.Add(new BatchPartSendingInfo
            {
                Data = array2,
                OrdinalNumber = i + 1,
                Metadata = metaData3
            });
            batchFile.AddBatchFilePart(i + 1, metaData3.FileSize, metaData3.HashSHA);
        }
        OpenBatchSessionRequest request = batchFile.EndBatchFile().WithEncryption(encryptionData.EncryptionInfo.EncryptedSymmetricKey, encryptionData.EncryptionInfo.InitializationVector, encryptionData.EncryptionInfo.PublicKeyId)
            .Build();
        OpenBatchSessionResponse openSessionResponse = await ((IBatchSessionClient)_ksefClient).OpenBatchSessionAsync(request, _accessToken.Token);
        // Sends every encrypted part for the opened session, then closes it; the rows are updated
        // only after both succeed.
        await ((IBatchSessionClient)_ksefClient).SendBatchPartsAsync(openSessionResponse, encryptedParts);
        await ((IBatchSessionClient)_ksefClient).CloseBatchSessionAsync(openSessionResponse.ReferenceNumber, _accessToken.Token);
        // Every row gets the same session reference and its own content hash, taken from the
        // dictionary filled while the archive was built.
        foreach (int item3 in invoiceIds)
        {
            InvoiceModel.Update(item3, openSessionResponse.ReferenceNumber, invoiceHashById[item3]);
        }
        return new SendBatchInvoiceResponse
        {
            SessionReferenceNumber = openSessionResponse.ReferenceNumber
        };
    }

    /// <summary>
    /// Reads one invoice's status within a session and, unless update is false, copies its status,
    /// date and KSeF number onto the matching row.
    /// </summary>
    public async Task<SessionInvoice> GetSessionInvoice(string sessionReferenceNumber, string invoiceReferenceNumber, bool update = true)
    {
        await EnsureAuthenticated();
        SessionInvoice sessionInvoice = await ((ISessionStatusClient)_ksefClient).GetSessionInvoiceAsync(sessionReferenceNumber, invoiceReferenceNumber, _accessToken.Token);
        if (update)
        {
            InvoiceModel.Update(sessionReferenceNumber, sessionInvoice);
        }
        return sessionInvoice;
    }

    /// <summary>
    /// Collects every invoice of a session by following continuation tokens in pages of 1000, then
    /// optionally updates the matching rows.
    /// </summary>
    public async Task<List<SessionInvoice>> GetSessionInvoices(string sessionReferenceNumber, bool update = true)
    {
        await EnsureAuthenticated();
        List<SessionInvoice> invoices = new List<SessionInvoice>();
        string continuationToken = null;
        do
        {
            // The loop stops when the response has no continuation token, so even a single page
            // takes one request.
            SessionInvoicesResponse sessionInvoicesResponse = await ((ISessionStatusClient)_ksefClient).GetSessionInvoicesAsync(sessionReferenceNumber, _accessToken.Token, 1000, continuationToken);
            continuationToken = sessionInvoicesResponse.ContinuationToken;
            invoices.AddRange(sessionInvoicesResponse.Invoices);
        }
        while (continuationToken != null);
        if (update)
        {
            foreach (SessionInvoice item in invoices)
            {
                InvoiceModel.Update(sessionReferenceNumber, item);
            }
        }
        return invoices;
    }

    /// <summary>
    /// Runs send, wait and read in sequence, so the returned entry reflects the session after
    /// processing and the row has already been updated.
    /// </summary>
    public async Task<(string sessionReferenceNumber, SessionInvoice invoice)> SendAndGetInvoice(int invoiceId, int? correctedInvoiceId = null)
    {
        SendOnlineInvoiceResponse sendInvoiceResponse = await SendInvoice(invoiceId, correctedInvoiceId);
        await PollSession(sendInvoiceResponse.SessionReferenceNumber);
        SessionInvoice sessionInvoice = await GetSessionInvoice(sendInvoiceResponse.SessionReferenceNumber, sendInvoiceResponse.ReferenceNumber);
        return (sessionReferenceNumber: sendInvoiceResponse.SessionReferenceNumber, invoice: sessionInvoice);
    }

    /// <summary>
    /// Batch counterpart of SendAndGetInvoice; the final read also updates every row of the
    /// session.
    /// </summary>
    public async Task<(string sessionReferenceNumber, List<SessionInvoice> invoice)> SendAndGetInvoices(IEnumerable<int> invoiceIds)
    {
        SendBatchInvoiceResponse sendInvoicesResponse = await SendInvoices(invoiceIds);
        await PollSession(sendInvoicesResponse.SessionReferenceNumber);
        List<SessionInvoice> sessionInvoices = await GetSessionInvoices(sendInvoicesResponse.SessionReferenceNumber);
        return (sessionReferenceNumber: sendInvoicesResponse.SessionReferenceNumber, invoice: sessionInvoices);
    }

    /// <summary>
    /// Polls the session status with the given delay and attempt count until processing is
    /// complete, and returns the last status read.
    /// </summary>
    public async Task<SessionStatusResponse> PollSession(string sessionReferenceNumber, int delaySeconds = 1, int maxAttempts = 600)
    {
        await EnsureAuthenticated();
        // Complete means successful plus failed counts reach the invoice count, with missing
        // counts read as 0, and the status code is at least 200; for example 2 + 1 >= 3 with code
        // 200 stops polling.
        return await KsefApiPolling.PollAsync(async () => await ((ISessionStatusClient)_ksefClient).GetSessionStatusAsync(sessionReferenceNumber, _accessToken.Token), (SessionStatusResponse result) => (result.SuccessfulInvoiceCount.GetValueOrDefault() + result.FailedInvoiceCount.GetValueOrDefault() >= result.InvoiceCount.GetValueOrDefault()) && result.Status.Code >= 200, TimeSpan.FromSeconds(delaySeconds), maxAttempts);
    }

    /// <summary>
    /// Downloads the invoice XML for a KSeF number as a string.
    /// </summary>
    public async Task<string> GetInvoice(string ksefNumber)
    {
        await EnsureAuthenticated();
        return await ((IInvoiceDownloadClient)_ksefClient).GetInvoiceAsync(ksefNumber, _accessToken.Token);
    }

    /// <summary>
    /// Passes filters, paging and sort order straight to the metadata query; the page values may be
    /// null.
    /// </summary>
    public async Task<PagedInvoiceResponse> QueryInvoices(InvoiceQueryFilters filters, int? pageOffset = null, int? pageSize = null, SortOrder sortOrder = SortOrder.Asc)
    {
        await EnsureAuthenticated();
        return await ((IInvoiceDownloadClient)_ksefClient).QueryInvoiceMetadataAsync(filters, _accessToken.Token, pageOffset, pageSize, sortOrder);
    }

    /// <summary>
    /// Starts an encrypted export, polls it, downloads and decrypts every part, then unpacks the
    /// joined gzipped tar into metadata summaries and XML files keyed by file name.
    /// </summary>
    public async Task<PackageProcessingResult> ExportInvoicesAsync(InvoiceQueryFilters filters)
    {
        await EnsureAuthenticated();
        EncryptionData encryption = await GetEncryptionData();
        InvoiceExportRequest request = new InvoiceExportRequest
        {
            CompressionType = CompressionType.Gzip,
            Encryption = encryption.EncryptionInfo,
            Filters = filters
        };
        OperationResponse invoiceExportResponse = await ((IInvoiceDownloadClient)_ksefClient).ExportInvoicesAsync(request, _accessToken.Token, CancellationToken.None);
        // Polls the export status every 5 seconds for up to 60 attempts, stopping once the code is
        // at least 200; the validator then throws unless that status is a success.
        InvoiceExportStatusResponse invoiceExportStatusResponse = await KsefApiPolling.PollAsync(() => ((IInvoiceDownloadClient)_ksefClient).GetInvoiceExportStatusAsync(invoiceExportResponse.ReferenceNumber, _accessToken.Token), (InvoiceExportStatusResponse result) => result.Status.Code >= 200, TimeSpan.FromSeconds(5), 60);
        KsefStatusValidator.EnsureSuccess(invoiceExportStatusResponse.Status);
        // An export that produced no parts returns an empty result instead of trying to read an
        // empty archive.
        if (invoiceExportStatusResponse.Package.Parts.Count == 0)
        {
            return new PackageProcessingResult();
        }
        // Disposed in the finally block; the gzip stream below leaves it open, so this is the
        // single owner.
        MemoryStream decryptedStream = new MemoryStream();
        try
        {
            // Parts are joined in ordinal order, because the decrypted parts are appended into one
            // gzip stream.
            IOrderedEnumerable<InvoiceExportPackagePart> orderedEnumerable = invoiceExportStatusResponse.Package.Parts.OrderBy((InvoiceExportPackagePart p) => p.OrdinalNumber);
            foreach (InvoiceExportPackagePart item in orderedEnumerable)
            {
                // A part without a URL throws, which discards everything downloaded so far.
                if (string.IsNullOrWhiteSpace(item.Url))
                {
                    throw new InvalidOperationException($"Brak URL dla części paczki {item.OrdinalNumber}.");
                }
                using HttpRequestMessage request2 = new HttpRequestMessage(new HttpMethod(item.Method ?? HttpMethod.Get.Method), item.Url);
                using HttpResponseMessage response = await UploadClient.SendAsync(request2, HttpCompletionOption.ResponseContentRead);
                // Each part must return a success status before it is decrypted with the key and
                // IV that were sent in the export request.
                response.EnsureSuccessStatusCode();
                byte[] encryptedBytes = await response.Content.ReadAsByteArrayAsync();
                byte[] buffer = _cryptographyService.DecryptBytesWithAES256(encryptedBytes, encryption.CipherKey, encryption.CipherIv);
                await decryptedStream.WriteAsync(buffer);
            }
            // Rewound so decompression starts at the first byte of the joined data.
            decryptedStream.Position = 0L;
            GZipStream gzipStream = new GZipStream(decryptedStream, CompressionMode.Decompress, leaveOpen: true);
            await using (gzipStream)
            {
                TarReader tarReader = new TarReader(gzipStream, leaveOpen: false);
                await using (tarReader)
                {
                    List<InvoiceSummary> metadataSummaries = new List<InvoiceSummary>();
                    Dictionary<string, string> invoiceXmlFiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    while (true)
                    {
                        TarEntry tarEntry = await tarReader.GetNextEntryAsync();
                        if (tarEntry == null)
                        {
                            break;
                        }
                        // Directories and other non-file entries are skipped, as are entries
                        // without data.
                        if (tarEntry.EntryType != TarEntryType.RegularFile || tarEntry.DataStream == null)
                        {
                            continue;
                        }
                        // Directory names are dropped, so equal file names from different folders
                        // share one dictionary key and the later one wins.
                        string fileName = Path.GetFileName(tarEntry.Name);
                        if (string.IsNullOrWhiteSpace(fileName))
                        {
                            continue;
                        }
                        StreamReader streamReader = new StreamReader(tarEntry.DataStream, Encoding.UTF8, detectEncodingFromByteOrderMarks: true);
                        using (streamReader)
                        {
                            string content = await streamReader.ReadToEndAsync();
                            // The metadata file may add summaries; a file that parses to null or
                            // has no invoice list adds nothing.
                            if (fileName.Equals("_metadata.json", StringComparison.OrdinalIgnoreCase))
                            {
                                InvoicePackageMetadata? invoicePackageMetadata = JsonSerializer.Deserialize<InvoicePackageMetadata>(content, MetadataSerializerOptions);
                                if (invoicePackageMetadata?.Invoices != null)
                                {
                                    metadataSummaries.AddRange(invoicePackageMetadata.Invoices);
                                }
                            }
                            else if (fileName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                            {
                                // Only .xml files are kept, matched without regard to case; any
                                // other file is read and then ignored.
                                invoiceXmlFiles[fileName] = content;
                            }
                        }
                    }
                    // Returning here still runs the finally block, which disposes the decrypted
                    // stream after the readers are closed.
                    return new PackageProcessingResult
                    {
                        MetadataSummaries = metadataSummaries,
                        InvoiceXmlFiles = invoiceXmlFiles
                    };
                }
            }
        }
        finally
        {
            await decryptedStream.DisposeAsync();
        }
    }

    /// <summary>
    /// Accepts only an entry with status code 440 and throws otherwise; it returns the original
    /// session reference and the original invoice that the list version resolved for it.
    /// </summary>
    public async Task<(string sessionReferenceNumber, SessionInvoice originalInvoice)> HandleDuplicate(string sessionReferenceNumber, SessionInvoice sessionInvoice)
    {
        if (sessionInvoice.Status.Code != 440)
        {
            throw new InvalidOperationException();
        }
        // One 440 entry forms exactly one group with one resolved invoice, so both First calls
        // find a value.
        KeyValuePair<string, List<SessionInvoice>> keyValuePair = (await HandleDuplicate(sessionReferenceNumber, new List<SessionInvoice> { sessionInvoice })).First();
        return (sessionReferenceNumber: keyValuePair.Key, originalInvoice: keyValuePair.Value.First());
    }

    /// <summary>
    /// Resolves each 440 entry to the original invoice named in its status extensions, rewrites the
    /// duplicate's row to point at the original and stores the original XML. Results are grouped by
    /// original session reference.
    /// </summary>
    public async Task<Dictionary<string, List<SessionInvoice>>> HandleDuplicate(string sessionReferenceNumber, List<SessionInvoice> sessionInvoices)
    {
        Dictionary<string, List<SessionInvoice>> resolvedDuplicatesBySession = new Dictionary<string, List<SessionInvoice>>();
        // Entries with other codes are ignored; 440 entries are grouped so that each original
        // session is read only once.
        foreach (IGrouping<string, SessionInvoice> duplicateInvoiceGroup in from x in sessionInvoices
                                                                            where x.Status.Code == 440
                                                                            group x by x.Status.Extensions["originalSessionReferenceNumber"])
        {
            string originalSessionReferenceNumber = duplicateInvoiceGroup.Key;
            // This read keeps the default update, so rows belonging to the original session are
            // refreshed as well.
            List<SessionInvoice> list = await GetSessionInvoices(originalSessionReferenceNumber);
            // Entries without a KSeF number are left out; two entries with the same number would
            // make ToDictionary throw.
            Dictionary<string, SessionInvoice> dictionary = (from x in list
                                                             where x.KsefNumber != null
                                                             select x).ToDictionary((SessionInvoice x) => x.KsefNumber);
            foreach (SessionInvoice duplicateInvoice in duplicateInvoiceGroup)
            {
                string text = duplicateInvoice.Status.Extensions["originalKsefNumber"];
                // Throws KeyNotFoundException when the original session does not list the
                // referenced KSeF number.
                SessionInvoice sessionInvoice = dictionary[text];
                string xml = await GetInvoice(text);
                // Must run before UpdateXml: it writes the original's KSeF number into UPO, and
                // UpdateXml finds rows by that column.
                InvoiceModel.Update(sessionReferenceNumber, duplicateInvoice, originalSessionReferenceNumber, sessionInvoice);
                // Replaces stored content on every row whose UPO holds that number, including the
                // duplicate row just rewritten.
                InvoiceModel.UpdateXml(text, xml);
                // Creates the list for an original session the first time that session appears.
                if (!resolvedDuplicatesBySession.TryGetValue(originalSessionReferenceNumber, out var value))
                {
                    value = (resolvedDuplicatesBySession[originalSessionReferenceNumber] = new List<SessionInvoice>());
                }
                value.Add(sessionInvoice);
            }
        }
        return resolvedDuplicatesBySession;
    }

    /// <summary>
    /// With an explicit NIP no initialization is needed; otherwise the instance must be initialized
    /// and its own NIP is used.
    /// </summary>
    public string BuildInvoiceVerificationUrl(int invoiceId, string? nip = null)
    {
        // The link is built from the NIP, the invoice's DataW and the hash of its stored content,
        // so it changes if either is rewritten.
        if (nip == null)
        {
            EnsureInitialized();
            nip ??= _nip;
        }
        (InvoiceModel invoice, FileMetadata metadata) = GetInvoiceWithMetadata(invoiceId);
        return _verificationLinkService.BuildInvoiceVerificationUrl(nip, invoice.DataW, metadata.HashSHA);
    }

    /// <summary>
    /// Needs an initialized instance with an offline certificate, whatever NIP is passed; a missing
    /// certificate throws with the configured flag from Initialize.
    /// </summary>
    public string BuildCertificateVerificationUrl(int invoiceId, string? nip = null)
    {
        EnsureInitialized();
        if (_offlineCertificate == null)
        {
            throw new KsefCertificateNotFoundException(KsefCertificateType.Offline, _offlineCertificateExists);
        }
        // The same NIP is passed both as seller and as the Nip context identifier.
        nip ??= _nip;
        FileMetadata metaData = GetInvoiceWithMetadata(invoiceId).Item2;
        return _verificationLinkService.BuildCertificateVerificationUrl(nip, QRCodeContextIdentifierType.Nip, nip, metaData.HashSHA, _offlineCertificate);
    }

    /// <summary>
    /// Reads the public status feed through the shared Lighthouse client; no login or
    /// initialization is required.
    /// </summary>
    public Task<KsefStatusResponse> GetLighthouseStatus()
    {
        return _lighthouseClient.GetStatusAsync();
    }

    public Task<KsefMessagesResponse> GetLighthouseMessages()
    {
        return _lighthouseClient.GetMessagesAsync();
    }

    /// <summary>
    /// Initialize sets the NIP only after the login certificate is found, so a null NIP covers
    /// every failed or missing Initialize.
    /// </summary>
    private void EnsureInitialized()
    {
        if (_nip == null || _loginCertificate == null)
        {
            throw new InvalidOperationException("Klient KSeF nie został zainicjalizowany.");
        }
    }

    /// <summary>
    /// Throws unless both tokens exist; when the access token has expired it refreshes, or runs a
    /// full Authenticate when the refresh token has less than a minute left.
    /// </summary>
    private async Task EnsureAuthenticated()
    {
        EnsureInitialized();
        if (_accessToken == null || _refreshToken == null)
        {
            throw new InvalidOperationException("Klient nie jest uwierzytelniony.");
        }
        // A token still valid even by a moment is used as is; there is no early refresh margin for
        // the access token.
        if (!(_accessToken.ValidUntil <= DateTime.UtcNow))
        {
            return;
        }
        // Only the access token is replaced on refresh; the stored refresh token keeps its
        // original expiry.
        if (_refreshToken.ValidUntil > DateTime.UtcNow.AddMinutes(1.0))
        {
            RefreshTokenResponse refreshTokenResponse = await ((IAuthorizationClient)_ksefClient).RefreshAccessTokenAsync(_refreshToken.Token);
            _accessToken = refreshTokenResponse.AccessToken;
        }
        else
        {
            await Authenticate();
        }
    }

    /// <summary>
    /// Warms up the cryptography service before asking it for key, IV and encrypted-key data for
    /// one request.
    /// </summary>
    private async Task<EncryptionData> GetEncryptionData()
    {
        await _cryptographyService.WarmupAsync();
        return _cryptographyService.GetEncryptionData();
    }

    /// <summary>
    /// Throws when the row has no content; the hash is taken over the UTF-8 bytes of the stored
    /// XML, the same way SendInvoice computes it.
    /// </summary>
    private (InvoiceModel, FileMetadata) GetInvoiceWithMetadata(int invoiceId)
    {
        InvoiceModel invoiceModel = InvoiceModel.Query(invoiceId);
        if (invoiceModel.Zawartosc == null)
        {
            throw new InvalidOperationException("Faktura nie posiada zawartości.");
        }
        byte[] bytes = Encoding.UTF8.GetBytes(invoiceModel.Zawartosc);
        FileMetadata metaData = _cryptographyService.GetMetaData(bytes);
        return (invoiceModel, metaData);
    }

    /// <summary>
    /// An empty thumbprint returns null without opening the store; otherwise the first match in the
    /// current user's personal store is returned.
    /// </summary>
    private static X509Certificate2? GetCertificate(string? thumbprint)
    {
        if (string.IsNullOrEmpty(thumbprint))
        {
            return null;
        }
        using X509Store x509Store = new X509Store(StoreName.My);
        x509Store.Open(OpenFlags.ReadOnly);
        // validOnly is false, so expired or untrusted certificates are still returned.
        return x509Store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, validOnly: false).FirstOrDefault();
    }

    /// <summary>
    /// Reads a base64 PKCS#12 blob for the user from the column chosen by certificate type and adds
    /// it to the current user's personal store, where GetCertificate searches by thumbprint.
    /// </summary>
    public static void ImportCertificate(KsefCertificateType certificateType, string login, string certificatePassword)
    {
        // Any type other than Login reads the offline certificate column.
        string value = ((certificateType != KsefCertificateType.Login) ? "KsefOfflineCert" : "KsefLoginCert");
        string? certBase;
        using (SqlCommand command = lanroVio.CommonInfo.Conn.CreateCommand())
        {
            command.CommandText = "SELECT [" + value + "] FROM [toolSysUzytkownicy] WHERE [Login] = @Login";
            command.Parameters.AddWithValue("@Login", login ?? string.Empty);
            certBase = command.ExecuteScalar() as string;
        }
        // Throws when there is no user row or the column is empty.
        if (string.IsNullOrEmpty(certBase))
        {
            throw new InvalidOperationException("Nie znaleziono certyfikatu dla podanego użytkownika.");
        }
        using X509Certificate2 certificate = X509CertificateLoader.LoadPkcs12(Convert.FromBase64String(certBase), certificatePassword, X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
        using X509Store x509Store = new X509Store(StoreName.My);
        // PersistKeySet keeps the private key in the store after the loaded certificate object is
        // disposed at the end of the method.
        x509Store.Open(OpenFlags.ReadWrite);
        x509Store.Add(certificate);
    }

    /// <summary>
    /// Holds the two thumbprint columns of the user row that Initialize needs.
    /// </summary>
    private class UserModel
    {
        public string? KsefLoginThumb { get; set; }

        public string? KsefOfflineThumb { get; set; }

        /// <summary>
        /// Doubles single quotes in the login before putting it into the query; throws when no row
        /// matches.
        /// </summary>
        public static UserModel Query(string login)
        {
            return lanroVio.CommonInfo.QueryFirst<UserModel>("SELECT [KsefLoginThumb], [KsefOfflineThumb] FROM [toolSysUzytkownicy] WHERE [Login] = '" + login?.Replace("'", "''") + "'") ?? throw new Exception("Nie znaleziono użytkownika.");
        }
    }

    /// <summary>
    /// Maps the invoice table columns this class uses: Plik is the file name, Zawartosc the XML and
    /// DataW the date used in verification links.
    /// </summary>
    private class InvoiceModel
    {
        public int Id { get; set; }

        public string? Plik { get; set; }

        public string? Zawartosc { get; set; }

        public DateTime DataW { get; set; }

        /// <summary>
        /// Throws when no row has the id.
        /// </summary>
        public static InvoiceModel Query(int invoiceId)
        {
            return lanroVio.CommonInfo.QueryFirst<InvoiceModel>($"SELECT * FROM [tblDeklaracje] WHERE [Id] = {invoiceId}") ?? throw new Exception("Nie znaleziono faktury.");
        }

        /// <summary>
        /// Ids missing from the table simply produce fewer rows; SendInvoices compares the counts.
        /// </summary>
        public static List<InvoiceModel> Query(IEnumerable<int> invoiceIds)
        {
            string ids = string.Join(",", invoiceIds);
            return lanroVio.CommonInfo.QueryMany<InvoiceModel>("SELECT * FROM [tblDeklaracje] WHERE [Id] IN (" + ids + ")");
        }

        /// <summary>
        /// Links a sent row to its session: RefID takes the session reference and ZawartoscUPO the
        /// content hash, with null written as an empty string.
        /// </summary>
        public static void Update(int invoiceId, string sessionReferenceNumber, string invoiceHash)
        {
            using SqlCommand command = lanroVio.CommonInfo.Conn.CreateCommand();
            command.CommandText = "UPDATE [tblDeklaracje]\r\nSET [RefID] = @RefId,\r\n    [ZawartoscUPO] = @InvoiceHash\r\nWHERE [Id] = @Id";
            command.Parameters.AddWithValue("@RefId", sessionReferenceNumber ?? string.Empty);
            command.Parameters.AddWithValue("@InvoiceHash", invoiceHash ?? string.Empty);
            command.Parameters.AddWithValue("@Id", invoiceId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Finds rows by session reference and hash and writes status, date and KSeF number from
        /// the original invoice. Without the optional arguments the original is the invoice itself,
        /// so RefID and ZawartoscUPO are rewritten with the values they already hold.
        /// </summary>
        public static void Update(string sessionReferenceNumber, SessionInvoice invoice, string? originalSessionReferenceNumber = null, SessionInvoice? originalInvoice = null)
        {
            originalSessionReferenceNumber ??= sessionReferenceNumber;
            originalInvoice ??= invoice;
            using SqlCommand command = lanroVio.CommonInfo.Conn.CreateCommand();
            // Rows are matched on the old RefID and hash and then moved to the original's values,
            // so in a duplicate call the row afterwards matches the original session instead.
            command.CommandText = "UPDATE [tblDeklaracje]\r\nSET [Status] = @Status,\r\n    [DataW] = @DataW,\r\n    [UPO] = @KsefNumber,\r\n    [RefID] = @OriginalRefId,\r\n    [ZawartoscUPO] = @OriginalInvoiceHash\r\nWHERE [RefID] = @RefId\r\n  AND [ZawartoscUPO] = @InvoiceHash";
            command.Parameters.AddWithValue("@Status", originalInvoice.Status.Code);
            // The invoicing date is stored as local time in ISO form without an offset.
            command.Parameters.AddWithValue("@DataW", originalInvoice.InvoicingDate.LocalDateTime.ToString("yyyy-MM-ddTHH:mm:ss"));
            command.Parameters.AddWithValue("@KsefNumber", originalInvoice.KsefNumber ?? string.Empty);
            command.Parameters.AddWithValue("@OriginalRefId", originalSessionReferenceNumber ?? string.Empty);
            command.Parameters.AddWithValue("@OriginalInvoiceHash", originalInvoice.InvoiceHash ?? string.Empty);
            command.Parameters.AddWithValue("@RefId", sessionReferenceNumber ?? string.Empty);
            command.Parameters.AddWithValue("@InvoiceHash", invoice.InvoiceHash ?? string.Empty);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes the XML to every row whose UPO equals the KSeF number; no matching row means no
        /// change.
        /// </summary>
        public static void UpdateXml(string ksefNumber, string xml)
        {
            using SqlCommand command = lanroVio.CommonInfo.Conn.CreateCommand();
            command.CommandText = "UPDATE [tblDeklaracje]\r\nSET [Zawartosc] = @Zawartosc\r\nWHERE [UPO] = @KsefNumber";
            command.Parameters.AddWithValue("@Zawartosc", xml);
            command.Parameters.AddWithValue("@KsefNumber", ksefNumber);
            command.ExecuteNonQuery();
        }
    }
}
