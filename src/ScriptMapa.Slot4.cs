/*
 * Turns one saved progress number for the fourth slot into flag visibility on the map, using a
 * single switch with no loop, no helper and no default branch. Each matched case writes the
 * enabled property of entries in three arrays, banderas_si, banderas_no and banderas_pelea, which
 * are class fields that other parts of ScriptMapa can also reach. The same index is used across
 * all three arrays at every step, so they are handled as parallel arrays. The cases only write to
 * those arrays and never read them, so the state of any index is whatever the last write to it
 * left. Where a case queues muestroBanderaPelea, it does so only after all of that case's flag
 * writes have finished.
 */
using UnityEngine;

public partial class ScriptMapa : MonoBehaviour {
/// <summary>
/// Shows the fourth save slot's progress on the map, driven only by main.nivelMaxPartida4. For a
/// value N from 1 to 20, indices 0 to N-2 of the three flag arrays are set to won, the won and
/// not-won flags at index N-1 are hidden, and muestroBanderaPelea is scheduled 2.3 seconds later. For 21,
/// indices 0 to 19 are set to won and nothing is scheduled. Any other value matches no case,
/// including 0, a negative number or anything above 21. In that case no flag changes and
/// muestroBanderaPelea is not scheduled.
/// </summary>
void segun_slot4() {
				// The value is read once, when the switch starts, and compared against the integer
				// constants 1 to 21, so the case chosen is fixed at that moment. Nothing here
				// clamps or checks the value first. A slot whose stored progress is outside that
				// range therefore keeps whatever flags were already showing before the call,
				// because no write happens at all.
				switch (main.nivelMaxPartida4)
                {
                    // Case 1 has no earlier position to mark as won, so it writes only index 0 and
                    // does not write banderas_pelea at all. It still needs banderas_si and
                    // banderas_no to be non-null with at least one entry each. An empty array
                    // throws IndexOutOfRangeException and a null one throws
                    // NullReferenceException, and either one ends the method before the Invoke at
                    // the end of the case.
                    case 1:
                        // In case N, the position at index N-1 (here 0) has both its won and
                        // not-won flags switched off, so neither marker shows for it when the case
                        // returns. The banderas_pelea entry at that same index is never written by
                        // the case that hides it. That entry keeps whatever enabled state it
                        // already had, whether from the scene setup or from any other code that
                        // set it.
                        banderas_si[0].enabled = false;
                        banderas_no[0].enabled = false;
                        // Invoke looks up muestroBanderaPelea by its name string at run time, so renaming
                        // that method breaks every case here without a compile error. The 2.3
                        // second delay runs on scaled time, so the call does not fire while
                        // Time.timeScale is 0. Each call to segun_slot4 queues its own invocation,
                        // so calling it twice within 2.3 seconds runs muestroBanderaPelea twice.
                        Invoke("muestroBanderaPelea", 2.3f);
                        // Each case ends in break because C# does not let one case fall through
                        // into the next. As a result the cases share no code, and each one repeats
                        // every write it needs, starting again from index 0.
                        break;
                    // Worked case 2: index 0 gets the full won triple (banderas_si on, banderas_no
                    // off, banderas_pelea off), and index 1 gets the two hide writes, for five
                    // writes in all. In general, case N makes 3(N-1)+2 = 3N-1 writes, so case 2
                    // makes 5 and case 20 makes 59. Running the same case twice leaves the same
                    // flags, because every write assigns a fixed value.
                    case 2:
                        // A won index is always written in the same order: banderas_si, then
                        // banderas_no, then banderas_pelea. The three writes are independent
                        // assignments, so the order matters only if one of them throws. In that
                        // case the later writes and the Invoke at the end of the case are skipped.
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        // Switching off banderas_pelea for a won index clears any enabled state
                        // that entry had before this call, whatever code set it. As a result, no
                        // position below the hidden one ends this case with that flag on.
                        banderas_pelea[0].enabled = false;
                        // Index 1 is the hidden position here. banderas_pelea[1] is not written,
                        // and neither is any index from 2 upward in any of the three arrays, so
                        // all of those keep their current enabled state.
                        banderas_si[1].enabled = false;
                        banderas_no[1].enabled = false;
                        // This line is reached only if every write above it succeeded. An index
                        // past the end of an array throws and stops the method there, so the
                        // writes already made stay applied and no delayed call is queued.
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Worked case 3: indices 0 and 1 get the won triple and index 2 is hidden, for
                    // eight writes in total. banderas_si and banderas_no need at least three
                    // entries, and banderas_pelea needs only two, because its index 2 is not
                    // written. Showing value 21 and then value 3 leaves indices 3 to 19 still
                    // marked won from the first call, because case 3 never writes past index 2.
                    case 3:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        // The hidden index is always one less than the case value, here 3 - 1 = 2,
                        // and the won block before it covers indices 0 to 1.
                        banderas_si[2].enabled = false;
                        banderas_no[2].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Worked case 4: won triples at indices 0 to 2 make nine writes, and the two
                    // hide writes at index 3 bring the total to eleven. The minimum lengths are
                    // four entries for banderas_si and banderas_no and three for banderas_pelea.
                    case 4:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        // Index 3 is hidden here. Everything from index 4 upward keeps its state,
                        // so an index that an earlier call marked as won still shows as won after
                        // this case.
                        banderas_si[3].enabled = false;
                        banderas_no[3].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Worked case 5: indices 0 to 3 are won (12 writes) and index 4 is hidden, for
                    // 14 writes. This body equals the case 4 body with index 3 moved from hidden
                    // to won and index 4 added as the new hidden position. Every higher case grows
                    // in the same way, by one position.
                    case 5:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = false;
                        banderas_no[4].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 6 follows the same layout: won triples for indices 0 to 4, then the
                    // hide writes for index 5, for 17 writes. Because no helper is shared,
                    // changing how a won or hidden position is drawn means editing that pattern in
                    // every case from 1 to 21.
                    case 6:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        // The hidden position for value 6 is index 5. Its banderas_pelea entry,
                        // like every entry at index 6 and above, is left as it was.
                        banderas_si[5].enabled = false;
                        banderas_no[5].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 7: indices 0 to 5 are won and index 6 is hidden, for 20 writes.
                    // banderas_si and banderas_no need seven entries, and banderas_pelea needs
                    // six.
                    case 7:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = false;
                        banderas_no[6].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 8: indices 0 to 6 are won and index 7 is hidden, for 23 writes. As in
                    // every case below 21, the position one past the hidden index (here 8) is left
                    // alone.
                    case 8:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        // Index 7 is hidden. 8 - 1 = 7 matches the rule that case N hides index
                        // N-1.
                        banderas_si[7].enabled = false;
                        banderas_no[7].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 9: indices 0 to 7 are won and index 8 is hidden, for 26 writes.
                    // banderas_pelea is written only up to index 7.
                    case 9:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        // Index 8 is the hidden position. The queued call below runs with these
                        // flags already in place.
                        banderas_si[8].enabled = false;
                        banderas_no[8].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 10: indices 0 to 8 are won (27 writes) and index 9 is hidden (2
                    // writes), for 29 writes in all. banderas_si and banderas_no need ten entries.
                    case 10:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        // Index 9 is hidden. Entries from index 10 up in all three arrays are not
                        // written by this case.
                        banderas_si[9].enabled = false;
                        banderas_no[9].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 11: indices 0 to 9 are won and index 10 is hidden, for 32 writes.
                    // banderas_pelea needs ten entries here.
                    case 11:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        banderas_si[9].enabled = true;
                        banderas_no[9].enabled = false;
                        banderas_pelea[9].enabled = false;
                        banderas_si[10].enabled = false;
                        banderas_no[10].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 12: indices 0 to 10 are won and index 11 is hidden, for 35 writes. Each
                    // case from here on is its predecessor plus one extra won triple.
                    case 12:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        banderas_si[9].enabled = true;
                        banderas_no[9].enabled = false;
                        banderas_pelea[9].enabled = false;
                        banderas_si[10].enabled = true;
                        banderas_no[10].enabled = false;
                        banderas_pelea[10].enabled = false;
                        banderas_si[11].enabled = false;
                        banderas_no[11].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 13: indices 0 to 11 are won and index 12 is hidden, for 38 writes.
                    // banderas_si and banderas_no need thirteen entries.
                    case 13:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        banderas_si[9].enabled = true;
                        banderas_no[9].enabled = false;
                        banderas_pelea[9].enabled = false;
                        banderas_si[10].enabled = true;
                        banderas_no[10].enabled = false;
                        banderas_pelea[10].enabled = false;
                        banderas_si[11].enabled = true;
                        banderas_no[11].enabled = false;
                        banderas_pelea[11].enabled = false;
                        // Index 12 is hidden, which follows from 13 - 1. banderas_pelea[12] is not
                        // written here and keeps its current state.
                        banderas_si[12].enabled = false;
                        banderas_no[12].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 14: indices 0 to 12 are won and index 13 is hidden, for 41 writes.
                    // banderas_pelea needs thirteen entries.
                    case 14:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        banderas_si[9].enabled = true;
                        banderas_no[9].enabled = false;
                        banderas_pelea[9].enabled = false;
                        banderas_si[10].enabled = true;
                        banderas_no[10].enabled = false;
                        banderas_pelea[10].enabled = false;
                        banderas_si[11].enabled = true;
                        banderas_no[11].enabled = false;
                        banderas_pelea[11].enabled = false;
                        banderas_si[12].enabled = true;
                        banderas_no[12].enabled = false;
                        banderas_pelea[12].enabled = false;
                        banderas_si[13].enabled = false;
                        banderas_no[13].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 15: indices 0 to 13 are won and index 14 is hidden, for 44 writes. A
                    // value of 15 leaves indices 15 to 19 in whatever state they were in before.
                    case 15:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        banderas_si[9].enabled = true;
                        banderas_no[9].enabled = false;
                        banderas_pelea[9].enabled = false;
                        banderas_si[10].enabled = true;
                        banderas_no[10].enabled = false;
                        banderas_pelea[10].enabled = false;
                        banderas_si[11].enabled = true;
                        banderas_no[11].enabled = false;
                        banderas_pelea[11].enabled = false;
                        banderas_si[12].enabled = true;
                        banderas_no[12].enabled = false;
                        banderas_pelea[12].enabled = false;
                        banderas_si[13].enabled = true;
                        banderas_no[13].enabled = false;
                        banderas_pelea[13].enabled = false;
                        banderas_si[14].enabled = false;
                        banderas_no[14].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 16: indices 0 to 14 are won and index 15 is hidden, for 47 writes.
                    // banderas_si and banderas_no need sixteen entries.
                    case 16:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        banderas_si[9].enabled = true;
                        banderas_no[9].enabled = false;
                        banderas_pelea[9].enabled = false;
                        banderas_si[10].enabled = true;
                        banderas_no[10].enabled = false;
                        banderas_pelea[10].enabled = false;
                        banderas_si[11].enabled = true;
                        banderas_no[11].enabled = false;
                        banderas_pelea[11].enabled = false;
                        banderas_si[12].enabled = true;
                        banderas_no[12].enabled = false;
                        banderas_pelea[12].enabled = false;
                        banderas_si[13].enabled = true;
                        banderas_no[13].enabled = false;
                        banderas_pelea[13].enabled = false;
                        banderas_si[14].enabled = true;
                        banderas_no[14].enabled = false;
                        banderas_pelea[14].enabled = false;
                        // Index 15 is hidden. Indices 16 and above are untouched by this case.
                        banderas_si[15].enabled = false;
                        banderas_no[15].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 17: indices 0 to 15 are won and index 16 is hidden, for 50 writes.
                    // banderas_pelea needs sixteen entries.
                    case 17:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        banderas_si[9].enabled = true;
                        banderas_no[9].enabled = false;
                        banderas_pelea[9].enabled = false;
                        banderas_si[10].enabled = true;
                        banderas_no[10].enabled = false;
                        banderas_pelea[10].enabled = false;
                        banderas_si[11].enabled = true;
                        banderas_no[11].enabled = false;
                        banderas_pelea[11].enabled = false;
                        banderas_si[12].enabled = true;
                        banderas_no[12].enabled = false;
                        banderas_pelea[12].enabled = false;
                        banderas_si[13].enabled = true;
                        banderas_no[13].enabled = false;
                        banderas_pelea[13].enabled = false;
                        banderas_si[14].enabled = true;
                        banderas_no[14].enabled = false;
                        banderas_pelea[14].enabled = false;
                        banderas_si[15].enabled = true;
                        banderas_no[15].enabled = false;
                        banderas_pelea[15].enabled = false;
                        banderas_si[16].enabled = false;
                        banderas_no[16].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 18: indices 0 to 16 are won and index 17 is hidden, for 53 writes.
                    // banderas_si and banderas_no need eighteen entries.
                    case 18:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        banderas_si[9].enabled = true;
                        banderas_no[9].enabled = false;
                        banderas_pelea[9].enabled = false;
                        banderas_si[10].enabled = true;
                        banderas_no[10].enabled = false;
                        banderas_pelea[10].enabled = false;
                        banderas_si[11].enabled = true;
                        banderas_no[11].enabled = false;
                        banderas_pelea[11].enabled = false;
                        banderas_si[12].enabled = true;
                        banderas_no[12].enabled = false;
                        banderas_pelea[12].enabled = false;
                        banderas_si[13].enabled = true;
                        banderas_no[13].enabled = false;
                        banderas_pelea[13].enabled = false;
                        banderas_si[14].enabled = true;
                        banderas_no[14].enabled = false;
                        banderas_pelea[14].enabled = false;
                        banderas_si[15].enabled = true;
                        banderas_no[15].enabled = false;
                        banderas_pelea[15].enabled = false;
                        banderas_si[16].enabled = true;
                        banderas_no[16].enabled = false;
                        banderas_pelea[16].enabled = false;
                        banderas_si[17].enabled = false;
                        banderas_no[17].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 19: indices 0 to 17 are won and index 18 is hidden, for 56 writes. This
                    // is the last case that leaves index 19 of every array untouched.
                    case 19:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        banderas_si[9].enabled = true;
                        banderas_no[9].enabled = false;
                        banderas_pelea[9].enabled = false;
                        banderas_si[10].enabled = true;
                        banderas_no[10].enabled = false;
                        banderas_pelea[10].enabled = false;
                        banderas_si[11].enabled = true;
                        banderas_no[11].enabled = false;
                        banderas_pelea[11].enabled = false;
                        banderas_si[12].enabled = true;
                        banderas_no[12].enabled = false;
                        banderas_pelea[12].enabled = false;
                        banderas_si[13].enabled = true;
                        banderas_no[13].enabled = false;
                        banderas_pelea[13].enabled = false;
                        banderas_si[14].enabled = true;
                        banderas_no[14].enabled = false;
                        banderas_pelea[14].enabled = false;
                        banderas_si[15].enabled = true;
                        banderas_no[15].enabled = false;
                        banderas_pelea[15].enabled = false;
                        banderas_si[16].enabled = true;
                        banderas_no[16].enabled = false;
                        banderas_pelea[16].enabled = false;
                        banderas_si[17].enabled = true;
                        banderas_no[17].enabled = false;
                        banderas_pelea[17].enabled = false;
                        // Index 18 is hidden. Index 19 keeps whatever state it had in all three
                        // arrays.
                        banderas_si[18].enabled = false;
                        banderas_no[18].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Value 20 marks indices 0 to 18 won and hides index 19. This is the last case
                    // that schedules muestroBanderaPelea and the first to reach index 19 of banderas_si
                    // and banderas_no.
                    case 20:
                        // The won block here is the longest one that is followed by a hide step:
                        // 19 triples, or 57 writes, before the two hide writes at index 19.
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        banderas_si[9].enabled = true;
                        banderas_no[9].enabled = false;
                        banderas_pelea[9].enabled = false;
                        banderas_si[10].enabled = true;
                        banderas_no[10].enabled = false;
                        banderas_pelea[10].enabled = false;
                        banderas_si[11].enabled = true;
                        banderas_no[11].enabled = false;
                        banderas_pelea[11].enabled = false;
                        banderas_si[12].enabled = true;
                        banderas_no[12].enabled = false;
                        banderas_pelea[12].enabled = false;
                        banderas_si[13].enabled = true;
                        banderas_no[13].enabled = false;
                        banderas_pelea[13].enabled = false;
                        banderas_si[14].enabled = true;
                        banderas_no[14].enabled = false;
                        banderas_pelea[14].enabled = false;
                        banderas_si[15].enabled = true;
                        banderas_no[15].enabled = false;
                        banderas_pelea[15].enabled = false;
                        banderas_si[16].enabled = true;
                        banderas_no[16].enabled = false;
                        banderas_pelea[16].enabled = false;
                        banderas_si[17].enabled = true;
                        banderas_no[17].enabled = false;
                        banderas_pelea[17].enabled = false;
                        banderas_si[18].enabled = true;
                        banderas_no[18].enabled = false;
                        banderas_pelea[18].enabled = false;
                        // Hiding index 19 needs banderas_si and banderas_no to hold at least 20
                        // entries. banderas_pelea needs 19 entries for this case and 20 for case
                        // 21.
                        banderas_si[19].enabled = false;
                        banderas_no[19].enabled = false;
                        Invoke("muestroBanderaPelea", 2.3f);
                        break;
                    // Case 21 marks every index from 0 to 19 as won, with 20 triples or 60 writes
                    // and no hidden position. All three arrays need at least 20 entries here, and
                    // any entries past index 19 are never written by any case.
                    case 21:
                        banderas_si[0].enabled = true;
                        banderas_no[0].enabled = false;
                        banderas_pelea[0].enabled = false;
                        banderas_si[1].enabled = true;
                        banderas_no[1].enabled = false;
                        banderas_pelea[1].enabled = false;
                        banderas_si[2].enabled = true;
                        banderas_no[2].enabled = false;
                        banderas_pelea[2].enabled = false;
                        banderas_si[3].enabled = true;
                        banderas_no[3].enabled = false;
                        banderas_pelea[3].enabled = false;
                        banderas_si[4].enabled = true;
                        banderas_no[4].enabled = false;
                        banderas_pelea[4].enabled = false;
                        banderas_si[5].enabled = true;
                        banderas_no[5].enabled = false;
                        banderas_pelea[5].enabled = false;
                        banderas_si[6].enabled = true;
                        banderas_no[6].enabled = false;
                        banderas_pelea[6].enabled = false;
                        banderas_si[7].enabled = true;
                        banderas_no[7].enabled = false;
                        banderas_pelea[7].enabled = false;
                        banderas_si[8].enabled = true;
                        banderas_no[8].enabled = false;
                        banderas_pelea[8].enabled = false;
                        banderas_si[9].enabled = true;
                        banderas_no[9].enabled = false;
                        banderas_pelea[9].enabled = false;
                        banderas_si[10].enabled = true;
                        banderas_no[10].enabled = false;
                        banderas_pelea[10].enabled = false;
                        banderas_si[11].enabled = true;
                        banderas_no[11].enabled = false;
                        banderas_pelea[11].enabled = false;
                        banderas_si[12].enabled = true;
                        banderas_no[12].enabled = false;
                        banderas_pelea[12].enabled = false;
                        banderas_si[13].enabled = true;
                        banderas_no[13].enabled = false;
                        banderas_pelea[13].enabled = false;
                        banderas_si[14].enabled = true;
                        banderas_no[14].enabled = false;
                        banderas_pelea[14].enabled = false;
                        banderas_si[15].enabled = true;
                        banderas_no[15].enabled = false;
                        banderas_pelea[15].enabled = false;
                        banderas_si[16].enabled = true;
                        banderas_no[16].enabled = false;
                        banderas_pelea[16].enabled = false;
                        banderas_si[17].enabled = true;
                        banderas_no[17].enabled = false;
                        banderas_pelea[17].enabled = false;
                        banderas_si[18].enabled = true;
                        banderas_no[18].enabled = false;
                        banderas_pelea[18].enabled = false;
                        // Index 19 is the highest index any case writes. Here it gets the full won
                        // triple, including the only write to banderas_pelea[19], instead of the
                        // hide pair it receives in case 20.
                        banderas_si[19].enabled = true;
                        banderas_no[19].enabled = false;
                        banderas_pelea[19].enabled = false;
                        // Case 21 is the only case that does not schedule muestroBanderaPelea, so it
                        // never runs for a slot at this value.
                        break;
                }
            }
}
