// Stand-in for the PostHog .NET client (PostHogClient, PostHogOptions, feature flags) with only the members
// lanroVio/JPK_Utils.cs (Telemetry) uses. It sends nothing: an event passes BeforeSend and goes no further,
// and every feature flag is off.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PostHog
{
	public class CapturedEvent
	{
		public CapturedEvent(string eventName, string distinctId, Dictionary<string, object> properties)
		{
			EventName = eventName;
			DistinctId = distinctId;
			Properties = properties ?? new Dictionary<string, object>();
		}

		public string EventName { get; }
		public string DistinctId { get; }
		public Dictionary<string, object> Properties { get; }
	}

	public class PostHogOptions
	{
		public string ProjectToken { get; set; }
		public Uri HostUrl { get; set; }
		public bool IsServer { get; set; }
		public Dictionary<string, object> SuperProperties { get; } = new Dictionary<string, object>();
		public Func<CapturedEvent, CapturedEvent> BeforeSend { get; set; }
	}

	public class FeatureFlagEvaluations
	{
		/// <summary>
		/// Every flag reads as off for any key. The real client evaluates flags on the server.
		/// </summary>
		public bool IsEnabled(string key) => false;
	}

	public class PostHogClient
	{
		private readonly PostHogOptions _options;

		public PostHogClient(PostHogOptions options) => _options = options ?? new PostHogOptions();

		public bool Capture(string distinctId, string eventName, Dictionary<string, object> properties = null)
		{
			var all = new Dictionary<string, object>(_options.SuperProperties);
			if (properties != null)
				foreach (var p in properties) all[p.Key] = p.Value;
			var evt = new CapturedEvent(eventName, distinctId, all);
			// Nothing is queued or sent, unlike the real client, which batches events to HostUrl.
			// The result only tells whether BeforeSend dropped the event.
			if (_options.BeforeSend != null) evt = _options.BeforeSend(evt);
			return evt != null;
		}

		public bool CaptureException(Exception ex, string distinctId, Dictionary<string, object> properties = null)
		{
			var all = properties != null ? new Dictionary<string, object>(properties) : new Dictionary<string, object>();
			all["$exception_type"] = ex?.GetType().FullName;
			all["$exception_message"] = ex?.Message;
			return Capture(distinctId, "$exception", all);
		}

		public Task FlushAsync() => Task.FromResult(0);

		public Task<FeatureFlagEvaluations> EvaluateFlagsAsync(string distinctId) =>
			Task.FromResult(new FeatureFlagEvaluations());

		public ValueTask DisposeAsync() => new ValueTask(FlushAsync());
	}
}
