using System.IO;
using UnityEngine;
using gamedef;

/// <summary>
/// The client config, read once from Resources "ClientConfig" (.bytes, protobuf).
/// </summary>
public static class ConfigLoader {
	static ClientConfig config;

	public static ClientConfig Config
	{
		get
		{
			if (config == null)
			{
				TextAsset asset = Resources.Load<TextAsset>("ClientConfig");
				config = ProtoBuf.Serializer.Deserialize<ClientConfig>(new MemoryStream(asset.bytes));
			}
			return config;
		}
	}
}
