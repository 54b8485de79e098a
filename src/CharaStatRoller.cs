/*
 * Sets a character's stat slots in the charaH array of the main component on the same GameObject,
 * driven only by a level number. RollStats first writes 40 into twenty base slots, then picks a
 * tier by level and writes the ten slots 83-87 and 93-97. Levels 1-37 use fixed tables, while
 * levels from 38 up and negative levels use Random.Range rolls. The tier tests are separate if
 * statements whose level ranges never overlap, so at most one tier runs per call. No state is kept
 * here between calls, and the result lives entirely in charaH.
 */
using UnityEngine;

public class CharaStatRoller : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}



	/// <summary>
	/// Fills ten stat slots of charaH for the level: indices 83-87 and 93-97. A level of 0
	/// matches no branch, so those slots keep whatever values they already had. The base slots are
	/// still set to 40.
	/// </summary>
	public void RollStats(int level){

		// Each write fetches main again through GetComponent. If the GameObject has no main,
		// GetComponent returns null and this first write throws NullReferenceException before any
		// slot changes. charaH needs at least 98 elements, since the highest index written is 97.
		// The base slots are the four groups 43-47, 53-57, 63-67 and 73-77, and they get 40
		// whatever the level.
		GetComponent<main>().charaH[43] = 40;GetComponent<main>().charaH[44] = 40;
		GetComponent<main>().charaH[45] = 40;GetComponent<main>().charaH[46] = 40;
		GetComponent<main>().charaH[47] = 40;GetComponent<main>().charaH[53] = 40;
		GetComponent<main>().charaH[54] = 40;GetComponent<main>().charaH[55] = 40;
		GetComponent<main>().charaH[56] = 40;GetComponent<main>().charaH[57] = 40;
		GetComponent<main>().charaH[63] = 40;GetComponent<main>().charaH[64] = 40;
		GetComponent<main>().charaH[65] = 40;GetComponent<main>().charaH[66] = 40;
		GetComponent<main>().charaH[67] = 40;GetComponent<main>().charaH[73] = 40;
		GetComponent<main>().charaH[74] = 40;GetComponent<main>().charaH[75] = 40;
		GetComponent<main>().charaH[76] = 40;GetComponent<main>().charaH[77] = 40;


		// Worked example for level 2: slots 83 and 87 get 20, slots 84-86 get 21, slots 93, 94, 96
		// and 97 get 20, and slot 95 gets 31. Slot 95 is 31 in every branch, fixed or rolled.
		if(level==1 || level==2 || level==3){
			GetComponent<main>().charaH[83] = 20;GetComponent<main>().charaH[84] = 21;
			GetComponent<main>().charaH[85] = 21;GetComponent<main>().charaH[86] = 21;
			GetComponent<main>().charaH[87] = 20;GetComponent<main>().charaH[93] = 20;
			GetComponent<main>().charaH[94] = 20;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 20;GetComponent<main>().charaH[97] = 20;
		}
		// The fixed tables are mirrored: slot 83 equals 87, 84 equals 86, 93 equals 97 and 94
		// equals 96 in every fixed tier. Slot 85 follows 84 until the 35-37 tier. From one fixed
		// tier to the next, each slot either stays the same or rises.
		if(level==4 || level==5 || level==6){
			GetComponent<main>().charaH[83] = 21;GetComponent<main>().charaH[84] = 21;
			GetComponent<main>().charaH[85] = 21;GetComponent<main>().charaH[86] = 21;
			GetComponent<main>().charaH[87] = 21;GetComponent<main>().charaH[93] = 20;
			GetComponent<main>().charaH[94] = 20;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 20;GetComponent<main>().charaH[97] = 20;
		}
		if(level==7 || level==8 || level==9){
			GetComponent<main>().charaH[83] = 21;GetComponent<main>().charaH[84] = 22;
			GetComponent<main>().charaH[85] = 22;GetComponent<main>().charaH[86] = 22;
			GetComponent<main>().charaH[87] = 21;GetComponent<main>().charaH[93] = 20;
			GetComponent<main>().charaH[94] = 20;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 20;GetComponent<main>().charaH[97] = 20;
		}
		// Compared with levels 7-9, only slots 94 and 96 change here, going from 20 to 21.
		if(level==10 || level==11 || level==12){
			GetComponent<main>().charaH[83] = 21;GetComponent<main>().charaH[84] = 22;
			GetComponent<main>().charaH[85] = 22;GetComponent<main>().charaH[86] = 22;
			GetComponent<main>().charaH[87] = 21;GetComponent<main>().charaH[93] = 20;
			GetComponent<main>().charaH[94] = 21;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 21;GetComponent<main>().charaH[97] = 20;
		}
		if(level==13 || level==14 || level==15){
			GetComponent<main>().charaH[83] = 21;GetComponent<main>().charaH[84] = 22;
			GetComponent<main>().charaH[85] = 22;GetComponent<main>().charaH[86] = 22;
			GetComponent<main>().charaH[87] = 21;GetComponent<main>().charaH[93] = 20;
			GetComponent<main>().charaH[94] = 23;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 23;GetComponent<main>().charaH[97] = 20;
		}
		// Slots 93 and 97 first rise here, from 20 to 23, while the 83-87 group is unchanged from
		// the previous tier.
		if(level==16 || level==17 || level==18){
			GetComponent<main>().charaH[83] = 21;GetComponent<main>().charaH[84] = 22;
			GetComponent<main>().charaH[85] = 22;GetComponent<main>().charaH[86] = 22;
			GetComponent<main>().charaH[87] = 21;GetComponent<main>().charaH[93] = 23;
			GetComponent<main>().charaH[94] = 23;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 23;GetComponent<main>().charaH[97] = 23;
		}
		if(level==19 || level==20 || level==21){
			GetComponent<main>().charaH[83] = 22;GetComponent<main>().charaH[84] = 24;
			GetComponent<main>().charaH[85] = 24;GetComponent<main>().charaH[86] = 24;
			GetComponent<main>().charaH[87] = 22;GetComponent<main>().charaH[93] = 23;
			GetComponent<main>().charaH[94] = 23;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 23;GetComponent<main>().charaH[97] = 23;
		}
		// Only slots 83 and 87 change in this tier, going from 22 to 25.
		if(level==22 || level==23 || level==24){
			GetComponent<main>().charaH[83] = 25;GetComponent<main>().charaH[84] = 24;
			GetComponent<main>().charaH[85] = 24;GetComponent<main>().charaH[86] = 24;
			GetComponent<main>().charaH[87] = 25;GetComponent<main>().charaH[93] = 23;
			GetComponent<main>().charaH[94] = 23;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 23;GetComponent<main>().charaH[97] = 23;
		}
		// This tier spans four levels, 25-28, where the others span three. Level 28 therefore gets
		// the same table as level 25.
		if(level==25 || level==26 || level==27 || level==28){
			GetComponent<main>().charaH[83] = 25;GetComponent<main>().charaH[84] = 24;
			GetComponent<main>().charaH[85] = 24;GetComponent<main>().charaH[86] = 24;
			GetComponent<main>().charaH[87] = 25;GetComponent<main>().charaH[93] = 23;
			GetComponent<main>().charaH[94] = 26;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 26;GetComponent<main>().charaH[97] = 23;
		}
		if(level==29 || level==30 || level==31){
			GetComponent<main>().charaH[83] = 25;GetComponent<main>().charaH[84] = 24;
			GetComponent<main>().charaH[85] = 24;GetComponent<main>().charaH[86] = 24;
			GetComponent<main>().charaH[87] = 25;GetComponent<main>().charaH[93] = 28;
			GetComponent<main>().charaH[94] = 26;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 26;GetComponent<main>().charaH[97] = 28;
		}
		// Only slots 83 and 87 change here, rising from 25 to 29.
		if(level==32 || level==33 || level==34){
			GetComponent<main>().charaH[83] = 29;GetComponent<main>().charaH[84] = 24;
			GetComponent<main>().charaH[85] = 24;GetComponent<main>().charaH[86] = 24;
			GetComponent<main>().charaH[87] = 29;GetComponent<main>().charaH[93] = 28;
			GetComponent<main>().charaH[94] = 26;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 26;GetComponent<main>().charaH[97] = 28;
		}
		// Slot 85 jumps to 30 here and leaves its twins 84 and 86 at 24. Every later tier,
		// including the rolled ones, keeps slot 85 at exactly 30.
		if(level==35 || level==36 || level==37){
			GetComponent<main>().charaH[83] = 29;GetComponent<main>().charaH[84] = 24;
			GetComponent<main>().charaH[85] = 30;GetComponent<main>().charaH[86] = 24;
			GetComponent<main>().charaH[87] = 29;GetComponent<main>().charaH[93] = 28;
			GetComponent<main>().charaH[94] = 26;GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = 26;GetComponent<main>().charaH[97] = 28;
		}



		// Unity's integer Random.Range excludes its upper bound. Range(21,26) gives 21 to 25,
		// Range(25,31) gives 25 to 30, Range(25,29) gives 25 to 28 and Range(26,31) gives 26 to
		// 30. Rolled slots can come out lower than the level 35-37 table. For example, slot 83
		// drops from a fixed 29 to at most 25. Each slot is rolled on its own, so twins such as 83
		// and 87 share a range but can differ in value.
		if(level>=38 && level<=49){
			GetComponent<main>().charaH[83] = Random.Range(21,26);
			GetComponent<main>().charaH[84] = Random.Range(25,31);
			GetComponent<main>().charaH[85] = 30;
			GetComponent<main>().charaH[86] = Random.Range(25,31);
			GetComponent<main>().charaH[87] = Random.Range(21,26);
			GetComponent<main>().charaH[93] = Random.Range(25,29);
			GetComponent<main>().charaH[94] = Random.Range(26,31);
			GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = Random.Range(26,31);
			GetComponent<main>().charaH[97] = Random.Range(25,29);
		}


		// From here through levels 90-99, only the range for slots 83 and 87 moves, going up by
		// one every ten levels. Levels 50-59 give 22 to 26, and levels 90-99 reach 26 to 30. All
		// other rolled ranges match the 38-49 tier.
		if(level>=50 && level<=59){
			GetComponent<main>().charaH[83] = Random.Range(22,27);
			GetComponent<main>().charaH[84] = Random.Range(25,31);
			GetComponent<main>().charaH[85] = 30;
			GetComponent<main>().charaH[86] = Random.Range(25,31);
			GetComponent<main>().charaH[87] = Random.Range(22,27);
			GetComponent<main>().charaH[93] = Random.Range(25,29);
			GetComponent<main>().charaH[94] = Random.Range(26,31);
			GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = Random.Range(26,31);
			GetComponent<main>().charaH[97] = Random.Range(25,29);
		}

		// For levels 60-69, slots 83 and 87 roll 23 to 27.
		if(level>=60 && level<=69){
			GetComponent<main>().charaH[83] = Random.Range(23,28);
			GetComponent<main>().charaH[84] = Random.Range(25,31);
			GetComponent<main>().charaH[85] = 30;
			GetComponent<main>().charaH[86] = Random.Range(25,31);
			GetComponent<main>().charaH[87] = Random.Range(23,28);
			GetComponent<main>().charaH[93] = Random.Range(25,29);
			GetComponent<main>().charaH[94] = Random.Range(26,31);
			GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = Random.Range(26,31);
			GetComponent<main>().charaH[97] = Random.Range(25,29);
		}

		// For levels 70-79, slots 83 and 87 roll 24 to 28.
		if(level>=70 && level<=79){
			GetComponent<main>().charaH[83] = Random.Range(24,29);
			GetComponent<main>().charaH[84] = Random.Range(25,31);
			GetComponent<main>().charaH[85] = 30;
			GetComponent<main>().charaH[86] = Random.Range(25,31);
			GetComponent<main>().charaH[87] = Random.Range(24,29);
			GetComponent<main>().charaH[93] = Random.Range(25,29);
			GetComponent<main>().charaH[94] = Random.Range(26,31);
			GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = Random.Range(26,31);
			GetComponent<main>().charaH[97] = Random.Range(25,29);
		}

		// For levels 80-89, slots 83 and 87 roll 25 to 29.
		if(level>=80 && level<=89){
			GetComponent<main>().charaH[83] = Random.Range(25,30);
			GetComponent<main>().charaH[84] = Random.Range(25,31);
			GetComponent<main>().charaH[85] = 30;
			GetComponent<main>().charaH[86] = Random.Range(25,31);
			GetComponent<main>().charaH[87] = Random.Range(25,30);
			GetComponent<main>().charaH[93] = Random.Range(25,29);
			GetComponent<main>().charaH[94] = Random.Range(26,31);
			GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = Random.Range(26,31);
			GetComponent<main>().charaH[97] = Random.Range(25,29);
		}

		// For levels 90-99, slots 83 and 87 reach 26 to 30, which is the same range slots 94 and
		// 96 already use.
		if(level>=90 && level<=99){
			GetComponent<main>().charaH[83] = Random.Range(26,31);
			GetComponent<main>().charaH[84] = Random.Range(25,31);
			GetComponent<main>().charaH[85] = 30;
			GetComponent<main>().charaH[86] = Random.Range(25,31);
			GetComponent<main>().charaH[87] = Random.Range(26,31);
			GetComponent<main>().charaH[93] = Random.Range(25,29);
			GetComponent<main>().charaH[94] = Random.Range(26,31);
			GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = Random.Range(26,31);
			GetComponent<main>().charaH[97] = Random.Range(25,29);
		}

		// Levels 100-199 raise the floor of slots 84 and 86 from 25 to 26, so they roll 26 to 30.
		// Slots 93 and 97 roll 26 to 28.
		if(level>=100 && level<=199){
			GetComponent<main>().charaH[83] = Random.Range(26,31);
			GetComponent<main>().charaH[84] = Random.Range(26,31);
			GetComponent<main>().charaH[85] = 30;
			GetComponent<main>().charaH[86] = Random.Range(26,31);
			GetComponent<main>().charaH[87] = Random.Range(26,31);
			GetComponent<main>().charaH[93] = Random.Range(26,29);
			GetComponent<main>().charaH[94] = Random.Range(26,31);
			GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = Random.Range(26,31);
			GetComponent<main>().charaH[97] = Random.Range(26,29);
		}

		// The only change from the 100-199 tier is the upper end for slots 93 and 97, which now
		// roll 26 to 29.
		if(level>=200 && level<=299){
			GetComponent<main>().charaH[83] = Random.Range(26,31);
			GetComponent<main>().charaH[84] = Random.Range(26,31);
			GetComponent<main>().charaH[85] = 30;
			GetComponent<main>().charaH[86] = Random.Range(26,31);
			GetComponent<main>().charaH[87] = Random.Range(26,31);
			GetComponent<main>().charaH[93] = Random.Range(26,30);
			GetComponent<main>().charaH[94] = Random.Range(26,31);
			GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = Random.Range(26,31);
			GetComponent<main>().charaH[97] = Random.Range(26,30);
		}


		// Across levels 300-499, every rolled slot draws from 26 to 30, and only slots 85 and 95
		// stay fixed.
		if(level>=300 && level<=499){
			GetComponent<main>().charaH[83] = Random.Range(26,31);
			GetComponent<main>().charaH[84] = Random.Range(26,31);
			GetComponent<main>().charaH[85] = 30;
			GetComponent<main>().charaH[86] = Random.Range(26,31);
			GetComponent<main>().charaH[87] = Random.Range(26,31);
			GetComponent<main>().charaH[93] = Random.Range(26,31);
			GetComponent<main>().charaH[94] = Random.Range(26,31);
			GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = Random.Range(26,31);
			GetComponent<main>().charaH[97] = Random.Range(26,31);
		}


		// No upper limit is checked, so any level of 500 or more lands here. Every rolled slot
		// then draws from 28 to 30.
		if(level>=500){
			GetComponent<main>().charaH[83] = Random.Range(28,31);
			GetComponent<main>().charaH[84] = Random.Range(28,31);
			GetComponent<main>().charaH[85] = 30;
			GetComponent<main>().charaH[86] = Random.Range(28,31);
			GetComponent<main>().charaH[87] = Random.Range(28,31);
			GetComponent<main>().charaH[93] = Random.Range(28,31);
			GetComponent<main>().charaH[94] = Random.Range(28,31);
			GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = Random.Range(28,31);
			GetComponent<main>().charaH[97] = Random.Range(28,31);
		}

		// Negative levels get the same ranges as levels of 500 and up. The two branches are
		// identical, so changing one without the other makes negative and very high levels
		// diverge.
		if(level<=-1){
			GetComponent<main>().charaH[83] = Random.Range(28,31);
			GetComponent<main>().charaH[84] = Random.Range(28,31);
			GetComponent<main>().charaH[85] = 30;
			GetComponent<main>().charaH[86] = Random.Range(28,31);
			GetComponent<main>().charaH[87] = Random.Range(28,31);
			GetComponent<main>().charaH[93] = Random.Range(28,31);
			GetComponent<main>().charaH[94] = Random.Range(28,31);
			GetComponent<main>().charaH[95] = 31;
			GetComponent<main>().charaH[96] = Random.Range(28,31);
			GetComponent<main>().charaH[97] = Random.Range(28,31);
		}
	}
}
