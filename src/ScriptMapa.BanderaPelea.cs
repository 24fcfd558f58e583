/*
 * Marks the current fight point on the map. It reads the active save slot from main.jugandoSlot
 * and picks that slot's highest reached level from the matching field, main.nivelMaxPartida1
 * through main.nivelMaxPartida6. It then enables the matching entry in banderas_pelea and moves
 * the particulas object onto it. Every slot uses the same rule, where the array index is the level
 * minus one, so the six inner switches differ only in which counter they read. The method only
 * ever enables one flag and never disables any, and slots outside 1–6 or levels outside 1–20 leave
 * the scene unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public partial class ScriptMapa : MonoBehaviour {


	/// <summary>
	/// Takes no arguments and returns nothing: all input comes from main's slot and per-slot level
	/// fields, and the only output is two scene changes. It has two preconditions because both
	/// objects are used without checks: particulas must be assigned, and banderas_pelea must have
	/// at least as many entries as the level read, so level 20 needs 20 entries. Flags enabled by
	/// an earlier call stay enabled, so a different level can leave two flags visible unless the
	/// caller has turned the old one off.
	/// </summary>
	void muestroBanderaPelea(){							
	// The outer switch only chooses which per-slot counter to read. It has cases 1 to 6 and no
	// default, so a slot value of 0, 7 or any negative number matches nothing and the method
	// returns without showing a flag.
	switch(main.jugandoSlot){
	// Slot 1 reads nivelMaxPartida1; no other slot's counter is looked at in this branch.
	case 1:
			// Maps level n to banderas_pelea[n - 1] because the array is zero-based while levels
			// start at 1. There is no default case, so a level of 0 or 21 enables nothing and
			// leaves particulas wherever it was before.
			switch(main.nivelMaxPartida1){
			case 1:
				// Worked example: slot 1 with nivelMaxPartida1 equal to 1 gives index 1 - 1 = 0,
				// the first flag in the array.
				banderas_pelea[0].enabled = true;
				// The particle effect goes to the world position of the flag that was just
				// enabled, so the effect sits on the visible flag. Vector3 is a struct, so the
				// position is copied once and the effect does not follow the flag if it moves
				// later.
				particulas.transform.position = banderas_pelea[0].transform.position;
				break;
			case 2:
				banderas_pelea[1].enabled = true;
				particulas.transform.position = banderas_pelea[1].transform.position;
				break;
			case 3:
				banderas_pelea[2].enabled = true;
				particulas.transform.position = banderas_pelea[2].transform.position;
				break;
			// Level 4 gives index 3; each case from here on keeps the same offset of one.
			case 4:
				banderas_pelea[3].enabled = true;
				particulas.transform.position = banderas_pelea[3].transform.position;
				break;
			case 5:
				banderas_pelea[4].enabled = true;
				particulas.transform.position = banderas_pelea[4].transform.position;
				break;
			case 6:
				banderas_pelea[5].enabled = true;
				particulas.transform.position = banderas_pelea[5].transform.position;
				break;
			case 7:
				banderas_pelea[6].enabled = true;
				particulas.transform.position = banderas_pelea[6].transform.position;
				break;
			case 8:
				banderas_pelea[7].enabled = true;
				particulas.transform.position = banderas_pelea[7].transform.position;
				break;
			case 9:
				banderas_pelea[8].enabled = true;
				particulas.transform.position = banderas_pelea[8].transform.position;
				break;
			// Level 10 gives index 9, the tenth flag.
			case 10:
				banderas_pelea[9].enabled = true;
				particulas.transform.position = banderas_pelea[9].transform.position;
				break;
			case 11:
				banderas_pelea[10].enabled = true;
				particulas.transform.position = banderas_pelea[10].transform.position;
				break;
			case 12:
				banderas_pelea[11].enabled = true;
				particulas.transform.position = banderas_pelea[11].transform.position;
				break;
			case 13:
				banderas_pelea[12].enabled = true;
				particulas.transform.position = banderas_pelea[12].transform.position;
				break;
			case 14:
				banderas_pelea[13].enabled = true;
				particulas.transform.position = banderas_pelea[13].transform.position;
				break;
			case 15:
				banderas_pelea[14].enabled = true;
				particulas.transform.position = banderas_pelea[14].transform.position;
				break;
			case 16:
				banderas_pelea[15].enabled = true;
				particulas.transform.position = banderas_pelea[15].transform.position;
				break;
			case 17:
				banderas_pelea[16].enabled = true;
				particulas.transform.position = banderas_pelea[16].transform.position;
				break;
			case 18:
				banderas_pelea[17].enabled = true;
				particulas.transform.position = banderas_pelea[17].transform.position;
				break;
			case 19:
				banderas_pelea[18].enabled = true;
				particulas.transform.position = banderas_pelea[18].transform.position;
				break;
			// Level 20 is the highest level handled. It reads index 19, which is why the array
			// must hold at least 20 entries.
			case 20:
				banderas_pelea[19].enabled = true;
				particulas.transform.position = banderas_pelea[19].transform.position;
				break;
			}
	// C# does not let a case section fall through, so this break is needed. Control then leaves
	// the method without looking at any other slot's counter.
	break;
	// Slot 2 reads nivelMaxPartida2 but uses the same banderas_pelea array and the same particulas
	// object as slot 1. The slots share one set of map flags, and only the level that chooses
	// among them differs.
	case 2:
		// Same mapping as slot 1: level n goes to index n - 1, and values outside 1 to 20 do
		// nothing.
		switch(main.nivelMaxPartida2){
		case 1:
			banderas_pelea[0].enabled = true;
			particulas.transform.position = banderas_pelea[0].transform.position;
			break;
		case 2:
			banderas_pelea[1].enabled = true;
			particulas.transform.position = banderas_pelea[1].transform.position;
			break;
		case 3:
			banderas_pelea[2].enabled = true;
			particulas.transform.position = banderas_pelea[2].transform.position;
			break;
		case 4:
			banderas_pelea[3].enabled = true;
			particulas.transform.position = banderas_pelea[3].transform.position;
			break;
		case 5:
			banderas_pelea[4].enabled = true;
			particulas.transform.position = banderas_pelea[4].transform.position;
			break;
		case 6:
			banderas_pelea[5].enabled = true;
			particulas.transform.position = banderas_pelea[5].transform.position;
			break;
		case 7:
			banderas_pelea[6].enabled = true;
			particulas.transform.position = banderas_pelea[6].transform.position;
			break;
		case 8:
			banderas_pelea[7].enabled = true;
			particulas.transform.position = banderas_pelea[7].transform.position;
			break;
		case 9:
			banderas_pelea[8].enabled = true;
			particulas.transform.position = banderas_pelea[8].transform.position;
			break;
		// Example: slot 2 with nivelMaxPartida2 equal to 10 enables banderas_pelea[9] and moves
		// the particles there.
		case 10:
			banderas_pelea[9].enabled = true;
			particulas.transform.position = banderas_pelea[9].transform.position;
			break;
		case 11:
			banderas_pelea[10].enabled = true;
			particulas.transform.position = banderas_pelea[10].transform.position;
			break;
		case 12:
			banderas_pelea[11].enabled = true;
			particulas.transform.position = banderas_pelea[11].transform.position;
			break;
		case 13:
			banderas_pelea[12].enabled = true;
			particulas.transform.position = banderas_pelea[12].transform.position;
			break;
		case 14:
			banderas_pelea[13].enabled = true;
			particulas.transform.position = banderas_pelea[13].transform.position;
			break;
		case 15:
			banderas_pelea[14].enabled = true;
			particulas.transform.position = banderas_pelea[14].transform.position;
			break;
		case 16:
			banderas_pelea[15].enabled = true;
			particulas.transform.position = banderas_pelea[15].transform.position;
			break;
		case 17:
			banderas_pelea[16].enabled = true;
			particulas.transform.position = banderas_pelea[16].transform.position;
			break;
		case 18:
			banderas_pelea[17].enabled = true;
			particulas.transform.position = banderas_pelea[17].transform.position;
			break;
		case 19:
			banderas_pelea[18].enabled = true;
			particulas.transform.position = banderas_pelea[18].transform.position;
			break;
		// The last case again needs the twentieth array entry, index 19.
		case 20:
			banderas_pelea[19].enabled = true;
			particulas.transform.position = banderas_pelea[19].transform.position;
			break;
		}
	// Ends slot 2 so that no other counter is read after this flag has been placed.
	break;
	// Slot 3 reads nivelMaxPartida3 and follows the same rule.
	case 3:
		// If nivelMaxPartida3 is above 20, no case matches. The map then shows no fight flag for
		// this slot, even though the slot has gone further than the 20 entries mapped here.
		switch(main.nivelMaxPartida3){
		case 1:
			// Example: slot 3 at level 1 lights the first flag, the same one that slot 1 or slot 2
			// at level 1 would light.
			banderas_pelea[0].enabled = true;
			particulas.transform.position = banderas_pelea[0].transform.position;
			break;
		case 2:
			banderas_pelea[1].enabled = true;
			particulas.transform.position = banderas_pelea[1].transform.position;
			break;
		case 3:
			banderas_pelea[2].enabled = true;
			particulas.transform.position = banderas_pelea[2].transform.position;
			break;
		case 4:
			banderas_pelea[3].enabled = true;
			particulas.transform.position = banderas_pelea[3].transform.position;
			break;
		case 5:
			banderas_pelea[4].enabled = true;
			particulas.transform.position = banderas_pelea[4].transform.position;
			break;
		case 6:
			banderas_pelea[5].enabled = true;
			particulas.transform.position = banderas_pelea[5].transform.position;
			break;
		case 7:
			banderas_pelea[6].enabled = true;
			particulas.transform.position = banderas_pelea[6].transform.position;
			break;
		case 8:
			banderas_pelea[7].enabled = true;
			particulas.transform.position = banderas_pelea[7].transform.position;
			break;
		case 9:
			banderas_pelea[8].enabled = true;
			particulas.transform.position = banderas_pelea[8].transform.position;
			break;
		case 10:
			banderas_pelea[9].enabled = true;
			particulas.transform.position = banderas_pelea[9].transform.position;
			break;
		case 11:
			banderas_pelea[10].enabled = true;
			particulas.transform.position = banderas_pelea[10].transform.position;
			break;
		// Level 12 gives index 11.
		case 12:
			banderas_pelea[11].enabled = true;
			particulas.transform.position = banderas_pelea[11].transform.position;
			break;
		case 13:
			banderas_pelea[12].enabled = true;
			particulas.transform.position = banderas_pelea[12].transform.position;
			break;
		case 14:
			banderas_pelea[13].enabled = true;
			particulas.transform.position = banderas_pelea[13].transform.position;
			break;
		case 15:
			banderas_pelea[14].enabled = true;
			particulas.transform.position = banderas_pelea[14].transform.position;
			break;
		case 16:
			banderas_pelea[15].enabled = true;
			particulas.transform.position = banderas_pelea[15].transform.position;
			break;
		case 17:
			banderas_pelea[16].enabled = true;
			particulas.transform.position = banderas_pelea[16].transform.position;
			break;
		case 18:
			banderas_pelea[17].enabled = true;
			particulas.transform.position = banderas_pelea[17].transform.position;
			break;
		case 19:
			banderas_pelea[18].enabled = true;
			particulas.transform.position = banderas_pelea[18].transform.position;
			break;
		case 20:
			banderas_pelea[19].enabled = true;
			particulas.transform.position = banderas_pelea[19].transform.position;
			break;
		}
	// Ends slot 3.
	break;
	// Slot 4 reads nivelMaxPartida4.
	case 4:
		// The inner switch covers only 1 to 20, so a level of 0 falls through with no effect. One
		// example is a slot whose counter has never been raised.
		switch(main.nivelMaxPartida4){
		case 1:
			banderas_pelea[0].enabled = true;
			particulas.transform.position = banderas_pelea[0].transform.position;
			break;
		case 2:
			banderas_pelea[1].enabled = true;
			particulas.transform.position = banderas_pelea[1].transform.position;
			break;
		case 3:
			banderas_pelea[2].enabled = true;
			particulas.transform.position = banderas_pelea[2].transform.position;
			break;
		case 4:
			banderas_pelea[3].enabled = true;
			particulas.transform.position = banderas_pelea[3].transform.position;
			break;
		// Level 5 gives index 4: subtract one from the level to get the array position.
		case 5:
			banderas_pelea[4].enabled = true;
			particulas.transform.position = banderas_pelea[4].transform.position;
			break;
		case 6:
			banderas_pelea[5].enabled = true;
			particulas.transform.position = banderas_pelea[5].transform.position;
			break;
		case 7:
			banderas_pelea[6].enabled = true;
			particulas.transform.position = banderas_pelea[6].transform.position;
			break;
		case 8:
			banderas_pelea[7].enabled = true;
			particulas.transform.position = banderas_pelea[7].transform.position;
			break;
		case 9:
			banderas_pelea[8].enabled = true;
			particulas.transform.position = banderas_pelea[8].transform.position;
			break;
		case 10:
			banderas_pelea[9].enabled = true;
			particulas.transform.position = banderas_pelea[9].transform.position;
			break;
		case 11:
			banderas_pelea[10].enabled = true;
			particulas.transform.position = banderas_pelea[10].transform.position;
			break;
		case 12:
			banderas_pelea[11].enabled = true;
			particulas.transform.position = banderas_pelea[11].transform.position;
			break;
		case 13:
			banderas_pelea[12].enabled = true;
			particulas.transform.position = banderas_pelea[12].transform.position;
			break;
		case 14:
			banderas_pelea[13].enabled = true;
			particulas.transform.position = banderas_pelea[13].transform.position;
			break;
		case 15:
			banderas_pelea[14].enabled = true;
			particulas.transform.position = banderas_pelea[14].transform.position;
			break;
		case 16:
			banderas_pelea[15].enabled = true;
			particulas.transform.position = banderas_pelea[15].transform.position;
			break;
		case 17:
			banderas_pelea[16].enabled = true;
			particulas.transform.position = banderas_pelea[16].transform.position;
			break;
		case 18:
			banderas_pelea[17].enabled = true;
			particulas.transform.position = banderas_pelea[17].transform.position;
			break;
		case 19:
			banderas_pelea[18].enabled = true;
			particulas.transform.position = banderas_pelea[18].transform.position;
			break;
		case 20:
			banderas_pelea[19].enabled = true;
			// Moving the particles here changes only the effect's position; whether it is running
			// is not changed by this method.
			particulas.transform.position = banderas_pelea[19].transform.position;
			break;
		}
	// Ends slot 4 so that slots 5 and 6 are not examined.
	break;
	// Slot 5 reads nivelMaxPartida5.
	case 5:
		// Same zero-based mapping and the same silent no-op for levels outside 1 to 20.
		switch(main.nivelMaxPartida5){
		case 1:
			banderas_pelea[0].enabled = true;
			particulas.transform.position = banderas_pelea[0].transform.position;
			break;
		case 2:
			banderas_pelea[1].enabled = true;
			particulas.transform.position = banderas_pelea[1].transform.position;
			break;
		case 3:
			banderas_pelea[2].enabled = true;
			particulas.transform.position = banderas_pelea[2].transform.position;
			break;
		case 4:
			banderas_pelea[3].enabled = true;
			particulas.transform.position = banderas_pelea[3].transform.position;
			break;
		case 5:
			banderas_pelea[4].enabled = true;
			particulas.transform.position = banderas_pelea[4].transform.position;
			break;
		case 6:
			banderas_pelea[5].enabled = true;
			particulas.transform.position = banderas_pelea[5].transform.position;
			break;
		case 7:
			banderas_pelea[6].enabled = true;
			particulas.transform.position = banderas_pelea[6].transform.position;
			break;
		case 8:
			banderas_pelea[7].enabled = true;
			particulas.transform.position = banderas_pelea[7].transform.position;
			break;
		case 9:
			banderas_pelea[8].enabled = true;
			particulas.transform.position = banderas_pelea[8].transform.position;
			break;
		case 10:
			banderas_pelea[9].enabled = true;
			particulas.transform.position = banderas_pelea[9].transform.position;
			break;
		case 11:
			banderas_pelea[10].enabled = true;
			particulas.transform.position = banderas_pelea[10].transform.position;
			break;
		case 12:
			banderas_pelea[11].enabled = true;
			particulas.transform.position = banderas_pelea[11].transform.position;
			break;
		// Example: nivelMaxPartida5 equal to 13 gives index 12, which needs at least 13 entries in
		// banderas_pelea.
		case 13:
			banderas_pelea[12].enabled = true;
			particulas.transform.position = banderas_pelea[12].transform.position;
			break;
		case 14:
			banderas_pelea[13].enabled = true;
			particulas.transform.position = banderas_pelea[13].transform.position;
			break;
		case 15:
			banderas_pelea[14].enabled = true;
			particulas.transform.position = banderas_pelea[14].transform.position;
			break;
		case 16:
			banderas_pelea[15].enabled = true;
			particulas.transform.position = banderas_pelea[15].transform.position;
			break;
		case 17:
			banderas_pelea[16].enabled = true;
			particulas.transform.position = banderas_pelea[16].transform.position;
			break;
		case 18:
			banderas_pelea[17].enabled = true;
			particulas.transform.position = banderas_pelea[17].transform.position;
			break;
		case 19:
			banderas_pelea[18].enabled = true;
			particulas.transform.position = banderas_pelea[18].transform.position;
			break;
		case 20:
			banderas_pelea[19].enabled = true;
			particulas.transform.position = banderas_pelea[19].transform.position;
			break;
		}
	// Ends slot 5.
	break;
	// Slot 6 is the last slot handled; it reads nivelMaxPartida6. Any higher slot number falls
	// through the outer switch without any change.
	case 6:
		// The last inner switch is identical to the others except for its counter, so a change to
		// the mapping rule has to be made in all six blocks.
		switch(main.nivelMaxPartida6){
		case 1:
			// Example: slot 6 at level 1 enables index 0 and moves the particles to that flag,
			// exactly as for slot 1.
			banderas_pelea[0].enabled = true;
			particulas.transform.position = banderas_pelea[0].transform.position;
			break;
		case 2:
			banderas_pelea[1].enabled = true;
			particulas.transform.position = banderas_pelea[1].transform.position;
			break;
		case 3:
			banderas_pelea[2].enabled = true;
			particulas.transform.position = banderas_pelea[2].transform.position;
			break;
		case 4:
			banderas_pelea[3].enabled = true;
			particulas.transform.position = banderas_pelea[3].transform.position;
			break;
		case 5:
			banderas_pelea[4].enabled = true;
			particulas.transform.position = banderas_pelea[4].transform.position;
			break;
		case 6:
			banderas_pelea[5].enabled = true;
			particulas.transform.position = banderas_pelea[5].transform.position;
			break;
		case 7:
			banderas_pelea[6].enabled = true;
			particulas.transform.position = banderas_pelea[6].transform.position;
			break;
		case 8:
			banderas_pelea[7].enabled = true;
			particulas.transform.position = banderas_pelea[7].transform.position;
			break;
		case 9:
			banderas_pelea[8].enabled = true;
			particulas.transform.position = banderas_pelea[8].transform.position;
			break;
		case 10:
			banderas_pelea[9].enabled = true;
			particulas.transform.position = banderas_pelea[9].transform.position;
			break;
		case 11:
			banderas_pelea[10].enabled = true;
			particulas.transform.position = banderas_pelea[10].transform.position;
			break;
		case 12:
			banderas_pelea[11].enabled = true;
			particulas.transform.position = banderas_pelea[11].transform.position;
			break;
		case 13:
			banderas_pelea[12].enabled = true;
			particulas.transform.position = banderas_pelea[12].transform.position;
			break;
		case 14:
			banderas_pelea[13].enabled = true;
			particulas.transform.position = banderas_pelea[13].transform.position;
			break;
		case 15:
			banderas_pelea[14].enabled = true;
			particulas.transform.position = banderas_pelea[14].transform.position;
			break;
		case 16:
			banderas_pelea[15].enabled = true;
			particulas.transform.position = banderas_pelea[15].transform.position;
			break;
		case 17:
			banderas_pelea[16].enabled = true;
			particulas.transform.position = banderas_pelea[16].transform.position;
			break;
		case 18:
			banderas_pelea[17].enabled = true;
			particulas.transform.position = banderas_pelea[17].transform.position;
			break;
		case 19:
			banderas_pelea[18].enabled = true;
			particulas.transform.position = banderas_pelea[18].transform.position;
			break;
		// Level 20 for slot 6 gives index 19, the same last flag that every other slot uses.
		case 20:
			banderas_pelea[19].enabled = true;
			// After this assignment the effect and the enabled flag share a position, and nothing
			// else runs in this call.
			particulas.transform.position = banderas_pelea[19].transform.position;
			break;
		}
	// Final break for slot 6. After it the method ends with at most one flag newly enabled and the
	// particles moved at most once.
	break;
	}
}


}
