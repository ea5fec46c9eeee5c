/// <summary>
/// One entry of a part list of the profile (nitro kits, and also colours, rims and profile
/// upgrades): its upgrade level and whether it is still locked.
/// </summary>
public class nitro {
	public int nivel;
	public bool bloqueado;

	public nitro(){
		nivel = 0;
		bloqueado = true;
	}
}
