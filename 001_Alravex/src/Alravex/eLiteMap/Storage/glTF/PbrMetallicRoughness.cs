/*
 * Holds a material's base color, metallic and roughness factors and writes them as JSON fields;
 * base color defaults to white and both factors to 0.
 */
namespace Alravex.eLiteMap.Storage.glTF {
public class PbrMetallicRoughness {
public ColorF BaseColorFactor { get; set; } = ColorF.White;
public float MetallicFactor { get; set; }
public float RoughnessFactor { get; set; } = 0;

/// <summary>
/// Each access returns a new instance, so changes to one do not carry over to later ones.
/// </summary>
public static PbrMetallicRoughness Gold => new PbrMetallicRoughness {
	BaseColorFactor = new ColorF(0x00, 0xBF, 0xEA, 0x00),
	MetallicFactor = 0,
	RoughnessFactor = 1,
};

internal void WriteJson(SerialWriter.WriteScope writer) {
	// The color is written as an array of its four components.
	this.BaseColorFactor.WriteColor(writer, "baseColorFactor");
	writer.WriteField("metallicFactor", this.MetallicFactor);
	writer.WriteField("roughnessFactor", this.RoughnessFactor);
}
}
}
