/// <summary>
/// Power codes stored in juego.poderes: 0 empty slot, 1 nitro, 2 bumper, 3 repair.
/// </summary>
public enum EnumTipoPoder {
	none = 0,
	nitro = 1,
	reforzarChoque = 2,
	reparar = 3
}
