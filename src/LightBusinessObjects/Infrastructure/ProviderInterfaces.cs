/*
 * Declares three get-only contracts: one exposing four strings (AccessToken, UserName, Output,
 * SessionId), one exposing a ClientConfiguration, and one returning the next endpoint Uri.
 */
using System;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
	public interface IAccessTokenProvider
	{
		string AccessToken { get; }

		string UserName { get; }

		string Output { get; }

		string SessionId { get; }
	}

	public interface IClientConfigurationProvider
	{
		ClientConfiguration ClientConfiguration { get; }
	}

	public interface IEndPointProvider
	{
		Uri GetNextEndpoint();
	}
}
