/*
 * Turns a click on one upgrade button into a purchase request on the shared ScriptUpgrade. onClik
 * checks that the slot chosen by seleccion is currently available, then compro copies this
 * button's slot, price and position onto ScriptUpgrade and calls its comproUpgrade. Slots 0 to 11
 * are gated by heroesSi entries, slots 12 to 59 by updateSi entries, and any other value does
 * nothing.
 */
using UnityEngine;

public class botonUpgrade : MonoBehaviour {
	/// <summary>
	/// Price passed to ScriptUpgrade as costoSeleccion; this class neither checks nor spends it.
	/// </summary>
	public int costo;
	/// <summary>
	/// Slot index set per button, expected in 0 to 59; it picks the availability check in onClik
	/// and is passed on as upSeleccionada.
	/// </summary>
	public int seleccion;
    /// <summary>
    /// Shared upgrade controller; heroesSi needs at least 12 entries and updateSi at least 48 for
    /// the indexes read below.
    /// </summary>
    public ScriptUpgrade upgrades;
	Main3 main;
	/// <summary>
	/// A purchase goes ahead only when the matching entry is enabled or active, so clicks on an
	/// unavailable slot are ignored. Each band of twelve has its own switch, but every case follows
	/// the same rule.
	/// </summary>
	public void onClik() {
		// Hero slots: seleccion indexes heroesSi directly, e.g. seleccion 5 checks
		// heroesSi[5].enabled.
		if (seleccion >= 0 && seleccion <= 11) {
			switch( seleccion ) {
			case 0:
				if (upgrades.heroesSi [0].enabled)	{
					compro ();	
				}
				break;
			case 1:
				if (upgrades.heroesSi [1].enabled) {
					compro ();	
				}
				break;
			case 2:
				if (upgrades.heroesSi [2].enabled) {
					compro ();	
				}
				break;
			case 3:
				if (upgrades.heroesSi [3].enabled) {
					compro ();	
				}
				break;	
			case 4:
				if (upgrades.heroesSi [4].enabled) {
					compro ();	
				}
				break;		
			case 5:
				if (upgrades.heroesSi [5].enabled) {
					compro ();	
				}
				break;	
			case 6:
				if (upgrades.heroesSi [6].enabled) {
					compro ();	
				}
				break;
			case 7:
				if (upgrades.heroesSi [7].enabled) {
					compro ();	
				}
				break;
			case 8:
				if (upgrades.heroesSi [8].enabled) {
					compro ();	
				}
				break;		
			case 9:
				if (upgrades.heroesSi [9].enabled) {
					compro ();	
				}
				break;	
			case 10:
				if (upgrades.heroesSi [10].enabled) {
					compro ();	
				}
				break;	
			case 11:
				if (upgrades.heroesSi [11].enabled) {
					compro ();	
				}
				break;		
			}
		}else if (seleccion > 11 && seleccion <= 23) {
			// From here the index into updateSi is seleccion minus 12, e.g. seleccion 12 reads
			// updateSi[0]; activeSelf is the GameObject's own flag, whatever its parents' state.
			switch( seleccion ) {
			case 12:
				if(upgrades.updateSi[0].activeSelf){
					compro();	
				}
				break;
			case 13:
				if(upgrades.updateSi[1].activeSelf){
					compro();	
				}
				break;
			case 14:
				if(upgrades.updateSi[2].activeSelf){
					compro();	
				}
				break;
			case 15:
				if(upgrades.updateSi[3].activeSelf){
					compro();	
				}
				break;
			case 16:
				if(upgrades.updateSi[4].activeSelf){
					compro();	
				}
				break;
			case 17:
				if(upgrades.updateSi[5].activeSelf){
					compro();	
				}
				break;
			case 18:
				if(upgrades.updateSi[6].activeSelf){
					compro();	
				}
				break;
			case 19:
				if(upgrades.updateSi[7].activeSelf){
					compro();	
				}
				break;
			case 20:
				if(upgrades.updateSi[8].activeSelf){
					compro();	
				}
				break;
			case 21:
				if(upgrades.updateSi[9].activeSelf){
					compro();	
				}
				break;
			case 22:
				if(upgrades.updateSi[10].activeSelf){
					compro();	
				}
				break;
			case 23:
				if(upgrades.updateSi[11].activeSelf){
					compro();	
				}
				break;
			}
		}else if (seleccion > 23 && seleccion <= 35) {
			// The offset of 12 continues: seleccion 30 reads updateSi[18].
			switch( seleccion ) {
			case 24:
				if(upgrades.updateSi[12].activeSelf){
					compro();	
				}
				break;
			case 25:
				if(upgrades.updateSi[13].activeSelf){
					compro();	
				}
				break;
			case 26:
				if(upgrades.updateSi[14].activeSelf){
					compro();	
				}
				break;
			case 27:
				if(upgrades.updateSi[15].activeSelf){
					compro();	
				}
				break;
			case 28:
				if(upgrades.updateSi[16].activeSelf){
					compro();	
				}
				break;
			case 29:
				if(upgrades.updateSi[17].activeSelf){
					compro();	
				}
				break;
			case 30:
				if(upgrades.updateSi[18].activeSelf){
					compro();	
				}
				break;
			case 31:
				if(upgrades.updateSi[19].activeSelf){
					compro();	
				}
				break;
			case 32:
				if(upgrades.updateSi[20].activeSelf){
					compro();	
				}
				break;
			case 33:
				if(upgrades.updateSi[21].activeSelf){
					compro();	
				}
				break;
			case 34:
				if(upgrades.updateSi[22].activeSelf){
					compro();	
				}
				break;
			case 35:
				if(upgrades.updateSi[23].activeSelf){
					compro();	
				}
				break;
			}
		}else if (seleccion > 35 && seleccion <= 47) {
			switch( seleccion ) {
			case 36:
				if(upgrades.updateSi[24].activeSelf){
					compro();	
				}
				break;
			case 37:
				if(upgrades.updateSi[25].activeSelf){
					compro();	
				}
				break;
			case 38:
				if(upgrades.updateSi[26].activeSelf){
					compro();	
				}
				break;
			case 39:
				if(upgrades.updateSi[27].activeSelf){
					compro();	
				}
				break;
			case 40:
				if(upgrades.updateSi[28].activeSelf){
					compro();	
				}
				break;
			case 41:
				if(upgrades.updateSi[29].activeSelf){
					compro();	
				}
				break;
			case 42:
				if(upgrades.updateSi[30].activeSelf){
					compro();	
				}
				break;
			case 43:
				if(upgrades.updateSi[31].activeSelf){
					compro();	
				}
				break;
			case 44:
				if(upgrades.updateSi[32].activeSelf){
					compro();	
				}
				break;
			case 45:
				if(upgrades.updateSi[33].activeSelf){
					compro();	
				}
				break;
			case 46:
				if(upgrades.updateSi[34].activeSelf){
					compro();	
				}
				break;
			case 47:
				if(upgrades.updateSi[35].activeSelf){
					compro();	
				}
				break;
			}
		}else if (seleccion > 47 && seleccion <= 59) {
			// Last band, seleccion 48 to 59 reaching updateSi[36] to updateSi[47]; 60 or more
			// falls through every branch, as does a negative value.
			switch( seleccion ) {
			case 48:
				if(upgrades.updateSi[36].activeSelf){
					compro();	
				}
				break;
			case 49:
				if(upgrades.updateSi[37].activeSelf){
					compro();	
				}
				break;
			case 50:
				if(upgrades.updateSi[38].activeSelf){
					compro();	
				}
				break;
			case 51:
				if(upgrades.updateSi[39].activeSelf){
					compro();	
				}
				break;
			case 52:
				if(upgrades.updateSi[40].activeSelf){
					compro();	
				}
				break;
			case 53:
				if(upgrades.updateSi[41].activeSelf){
					compro();	
				}
				break;	
			case 54:
				if(upgrades.updateSi[42].activeSelf){
					compro();	
				}
				break;
			case 55:
				if(upgrades.updateSi[43].activeSelf){
					compro();	
				}
				break;
			case 56:
				if(upgrades.updateSi[44].activeSelf){
					compro();	
				}
				break;
			case 57:
				if(upgrades.updateSi[45].activeSelf){
					compro();	
				}
				break;
			case 58:
				if(upgrades.updateSi[46].activeSelf){
					compro();	
				}
				break;
			case 59:
				if(upgrades.updateSi[47].activeSelf){
					compro();	
				}
				break;	
			}
		}	
	}
	/// <summary>
	/// Slot, price and particle position are stored on ScriptUpgrade before comproUpgrade is
	/// called, so that call finds this button's values in place.
	/// </summary>
	void compro() {
		upgrades.upSeleccionada = seleccion;
		upgrades.costoSeleccion = costo;
		// The particle spot takes this button's x and y but keeps the z of upgrades.particulas, so
		// a button at (2, -1, 0) with particles at z -5 gives (2, -1, -5).
		upgrades.pocisionParticula = new Vector3(this.transform.position.x, this.transform.position.y, upgrades.particulas.transform.position.z);
		upgrades.comproUpgrade ();
	}
	void Start () {
		
	}
	void Awake () {
		// An object tagged Main3 carrying a Main3 component must exist when this awakes, or the
		// lookup throws.
		main = GameObject.FindGameObjectWithTag ("Main3").GetComponent<Main3> ();
	}
	void Update () {
		
	}
}
