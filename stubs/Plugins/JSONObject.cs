// Stand-in for the asset-store JSONObject parser, the part the game uses (purchase data): the text
// is parsed by System.Text.Json; ToDictionary gives the top-level fields as strings (a string as
// its value, anything else as its JSON text).
using System.Collections.Generic;
using System.Text.Json;

public class JSONObject
{
	readonly string _json;

	public JSONObject(string json)
	{
		_json = json;
	}

	public Dictionary<string, string> ToDictionary()
	{
		Dictionary<string, string> result = new Dictionary<string, string>();
		using (JsonDocument document = JsonDocument.Parse(_json))
		{
			if (document.RootElement.ValueKind == JsonValueKind.Object)
			{
				foreach (JsonProperty property in document.RootElement.EnumerateObject())
				{
					result[property.Name] = (property.Value.ValueKind == JsonValueKind.String)
						? property.Value.GetString()
						: property.Value.GetRawText();
				}
			}
		}
		return result;
	}
}
