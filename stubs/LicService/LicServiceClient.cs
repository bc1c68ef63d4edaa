// Stand-in for the licence server's client (LicService.Client.LicServiceClient and the request type in
// LicService.Abstractions) with only the members lanroVio/F_ReadLicence.cs uses. The licence server cannot
// be had, so this client reaches nothing and refuses every request: GetCurrentLicence never returns a licence.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace LicService.Abstractions
{
	public class GetCurrentLicenceRequest
	{
		public string LicenceNumber { get; set; }
		public string ModuleName { get; set; }
	}
}

namespace LicService.Client
{
	using LicService.Abstractions;

	/// <summary>The refusal of the licence server, carried as the message of the exception.</summary>
	public class LicServiceException : Exception
	{
		public LicServiceException(string message) : base(message) { }
	}

	public class LicServiceClient
	{
		public const string Refusal = "Serwer licencji odmówił wydania licencji";

		public Task<string> GetCurrentLicence(GetCurrentLicenceRequest request, CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();
			return Task.FromException<string>(new LicServiceException($"{Refusal} nr {request?.LicenceNumber} modułu {request?.ModuleName}"));
		}
	}
}
