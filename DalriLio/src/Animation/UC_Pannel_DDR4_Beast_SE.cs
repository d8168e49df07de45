/*
 * Picks the Storyboard resources that drive one LED effect on this panel, based on three members
 * read at call time: the string Mode, the integer length and the integer direction. SetLEDLength
 * builds each resource key from an effect prefix, a slot number, an LED count and sometimes a
 * suffix, and looks it up with TryFindResource. The results are written into the aStoryboard
 * array, with slot n going to index n-1. Only the "cross" branch fills a single entry and
 * subscribes StoryboardCompleted to its Completed event; the other branches fill four entries and
 * subscribe nothing. Nothing here starts a storyboard, so the three members must already hold the
 * wanted values when the method runs.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace DalriLio.Animation
{
    /// <summary>
    /// Interaction logic for UC_Pannel_DDR4_Beast_SE.xaml
    /// </summary>
    public partial class UC_Pannel_DDR4_Beast_SE : UserControl
    {
            /// <summary>
            /// Overwrites entries of aStoryboard with Storyboard resources found by key and returns
            /// nothing, so a failed lookup is never reported to the caller. TryFindResource
            /// searches this control's resources, then its ancestors', the application's and the
            /// theme's, and returns null instead of throwing when no key matches. The "as
            /// Storyboard" cast also gives null for a resource of another type. Entries the chosen
            /// branch does not write keep their earlier values, so a call that matches no case
            /// leaves the whole array exactly as it was.
            /// </summary>
            public void SetLEDLength()
            {
                // Mode is compared with ordinal, case-sensitive string equality, so "Cross",
                // "COMET" or "slide " match nothing. A null Mode also matches none of the four
                // labels, and because this switch has no default section, such a call returns
                // without touching aStoryboard. The labels map to key prefixes: "cross" uses
                // Teleport, "comet" uses Lightspeed, "slide" uses Slide and "running" uses Wind.
                switch (Mode)
                {
                    // The cross effect loads one storyboard into aStoryboard[0] only. Indices 1 to
                    // 3 keep whatever an earlier call with another Mode stored there. This is the
                    // only branch that ignores direction and the only one that subscribes to
                    // Completed.
                    case "cross":
                        // Lengths 1 to 12 each have their own label; every other value, including
                        // 0, negatives and 13 or more, goes to default. In C# the position of
                        // default does not affect matching, so listing it ahead of case 1 changes
                        // nothing about which label wins.
                        switch (length)
                        {
                            // The fallback loads the same key as case 3. For example, length 0 and
                            // length 20 both end with aStoryboard[0] holding Teleport_slot1_ledx3,
                            // so an unsupported length shows the three-LED storyboard.
                            default:
                                // If no resource has this key, or the resource is not a
                                // Storyboard, aStoryboard[0] becomes null here. The Completed
                                // subscription on the next line then throws
                                // NullReferenceException, so every Teleport key named in this
                                // branch must be resolvable from this control.
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx3") as Storyboard;
                                // Each call adds one more subscription through +=. If a later call
                                // gets back the same Storyboard object, as TryFindResource does
                                // for a shared resource, StoryboardCompleted runs once per
                                // subscription when that storyboard completes. A storyboard chosen
                                // by an earlier call with a different length keeps its
                                // subscription as well.
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            // In each numbered case of this branch, the number after ledx equals
                            // the case value. Length 1 gives Teleport_slot1_ledx1, so supporting a
                            // new length means adding a case and a Teleport_slot1_ledx resource
                            // with the matching number.
                            case 1:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx1") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            // Length 2 loads Teleport_slot1_ledx2 and then subscribes, in the same
                            // order as every other cross case: lookup first, subscription second.
                            // The subscription needs the looked-up object, so the two lines cannot
                            // be swapped.
                            case 2:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx2") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            // Case 3 and default load the same key, so after the call, length 3
                            // and length 99 leave the same storyboard in aStoryboard[0].
                            case 3:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx3") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            // Length 4 loads Teleport_slot1_ledx4. Only slot1 keys exist for
                            // cross, unlike the other modes, which use slot1 to slot4.
                            case 4:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx4") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            case 5:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx5") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            // Length 6 loads Teleport_slot1_ledx6. Because the result goes to
                            // index 0 whatever the length, a later call with length 7 replaces
                            // this entry, but any subscription already added to the ledx6
                            // storyboard stays on it.
                            case 6:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx6") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            case 7:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx7") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            case 8:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx8") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            // Length 9 loads Teleport_slot1_ledx9 into index 0. As in every cross
                            // case, the value of direction has no effect here.
                            case 9:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx9") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            case 10:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx10") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            case 11:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx11") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                            // 12 is the largest cross length with its own case. Length 13 goes to
                            // default and loads ledx3, not ledx13, while the same length 13 is
                            // handled by its own case under "comet" and "running".
                            case 12:
                                aStoryboard[0] = TryFindResource("Teleport_slot1_ledx12") as Storyboard;
                                aStoryboard[0].Completed += new EventHandler(StoryboardCompleted);
                                break;
                        }

                        // This break leaves the Mode switch after the inner length switch. C#
                        // forbids falling through from one non-empty case section into the next,
                        // so each section must end this way.
                        break;
                    // The comet effect fills all four entries: index i gets the Lightspeed key for
                    // slot i+1. Nothing is subscribed. Both length (1 to 18) and direction (1 or
                    // 2) must match a label, or the array is left as it was.
                    case "comet":
                        // This length switch has no default section. Length 0, a negative length
                        // or 19 and above matches nothing, and the method returns with aStoryboard
                        // still holding the previous call's storyboards, or its initial contents
                        // on a first call.
                        switch (length)
                        {
                            case 1:
                                // Direction 1 selects keys with no suffix, and direction 2 selects
                                // keys ending in _reserve. Any other value, such as 0 or 3, skips
                                // both labels. The break after this switch then exits with the
                                // array untouched.
                                switch (direction)
                                {
                                    case 1:
                                        // Assigning the result of "as" never throws. An absent key
                                        // just stores null at that index, unlike the cross branch,
                                        // which uses its result on the next line.
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx1") as Storyboard;
                                        // The four lookups are independent. If only some of the
                                        // four keys resolve, the array ends up with some new
                                        // storyboards and some nulls, with no sign of which ones
                                        // failed.
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx1") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx1") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx1") as Storyboard;
                                        break;

                                    // Worked example: Mode "comet", length 1, direction 2 writes
                                    // Lightspeed_slot1_ledx1_reserve through
                                    // Lightspeed_slot4_ledx1_reserve into indices 0 to 3.
                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx1_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx1_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx1_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx1_reserve") as Storyboard;
                                        break;
                                }
                                // This break ends the length-1 case whether or not the direction
                                // switch matched. That is how an unexpected direction value leaves
                                // the array unchanged without any error.
                                break;
                            // From length 2 on, each case repeats the same pattern: the ledx
                            // number follows length, and direction picks plain or _reserve keys.
                            // Length 2 with direction 1 gives Lightspeed_slot1_ledx2 to
                            // Lightspeed_slot4_ledx2.
                            case 2:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx2") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx2") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx2") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx2") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx2_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx2_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx2_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx2_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 3 with direction 2 loads Lightspeed_slot1_ledx3_reserve and
                            // the three keys after it. With direction 1, it loads the same four
                            // names without the suffix.
                            case 3:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx3") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx3") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx3") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx3") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx3_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx3_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx3_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx3_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 4 is handled here, not through a fallback. Under "slide", an
                            // out-of-range length is mapped to ledx4 by default, but comet has no
                            // such mapping.
                            case 4:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx4") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx4") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx4") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx4") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx4_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx4_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx4_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx4_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Worked trace for length 5, direction 1: the outer label matches 5,
                            // the inner label matches 1, and indices 0 to 3 receive
                            // Lightspeed_slot1_ledx5 to Lightspeed_slot4_ledx5. The two breaks
                            // then leave both switches.
                            case 5:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx5") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx5") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx5") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx5") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx5_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx5_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx5_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx5_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 6 follows the same mapping. Because a comet call writes all
                            // four indices, it fully replaces what an earlier cross call left at
                            // index 0 and what it left untouched at indices 1 to 3.
                            case 6:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx6") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx6") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx6") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx6") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx6_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx6_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx6_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx6_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 7, direction 2 loads Lightspeed_slot1_ledx7_reserve to
                            // Lightspeed_slot4_ledx7_reserve. Any direction other than 1 or 2
                            // leaves the array as it was.
                            case 7:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx7") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx7") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx7") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx7") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx7_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx7_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx7_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx7_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 8 loads Lightspeed_slot1_ledx8 to Lightspeed_slot4_ledx8 for
                            // direction 1, or the _reserve keys for direction 2.
                            case 8:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx8") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx8") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx8") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx8") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx8_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx8_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx8_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx8_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 9 follows the same two-way mapping. Changing only direction
                            // between calls, from 1 to 2, swaps all four entries for their
                            // _reserve counterparts.
                            case 9:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx9") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx9") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx9") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx9") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx9_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx9_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx9_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx9_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 10 with direction 1 loads Lightspeed_slot1_ledx10 and the
                            // next three slot keys. The two-digit count is simply part of the key
                            // text.
                            case 10:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx10") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx10") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx10") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx10") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx10_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx10_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx10_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx10_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 11 is the last comet case that cross also supports with its
                            // own label.
                            case 11:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx11") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx11") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx11") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx11") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx11_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx11_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx11_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx11_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 12 is also the upper bound for slide. Lengths 13 to 18 below
                            // are accepted by comet and running only, so the same length value can
                            // be honoured under one Mode and redirected or ignored under another.
                            case 12:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx12") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx12") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx12") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx12") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx12_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx12_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx12_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx12_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 13 exists only for comet and running. Under cross it loads
                            // ledx3 and under slide it loads ledx4 through their default sections.
                            case 13:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx13") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx13") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx13") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx13") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx13_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx13_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx13_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx13_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 14 with direction 2 writes Lightspeed_slot1_ledx14_reserve
                            // through Lightspeed_slot4_ledx14_reserve into indices 0 to 3.
                            case 14:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx14") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx14") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx14") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx14") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx14_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx14_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx14_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx14_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 15 loads Lightspeed keys with ledx15. If those resources are
                            // absent, the four entries become null, and this method gives no sign
                            // of it.
                            case 15:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx15") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx15") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx15") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx15") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx15_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx15_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx15_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx15_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 16 follows the plain and _reserve mapping of every other
                            // comet case.
                            case 16:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx16") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx16") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx16") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx16") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx16_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx16_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx16_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx16_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 17 with direction 1 loads Lightspeed_slot1_ledx17 and the
                            // three keys after it.
                            case 17:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx17") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx17") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx17") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx17") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx17_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx17_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx17_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx17_reserve") as Storyboard;
                                        break;
                                }
                                break;
                            // 18 is the largest comet length. Length 19 matches no label, so under
                            // "comet" it leaves the array unchanged, while under "running" it
                            // loads ledx19 keys.
                            case 18:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx18") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx18") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx18") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx18") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx18_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx18_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx18_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx18_reserve") as Storyboard;
                                        break;
                                }
                                break;
                        }
                        // This break leaves the Mode switch after the comet branch, whether a
                        // length case matched or not.
                        break;
                    // The slide effect fills four entries with Slide keys, but it reads direction
                    // the opposite way from comet: direction 1 picks the _reserve keys and
                    // direction 2 the plain ones. Code that maps one user-facing direction choice
                    // onto both modes has to allow for this.
                    case "slide":
                        // Lengths 1 to 12 have their own labels. Any other length goes to default,
                        // which loads a fixed set and ignores direction.
                        switch (length)
                        {
                            // The fallback loads the plain ledx4 keys whatever direction holds.
                            // For example, length 0 with direction 1 and length 30 with direction
                            // 2 both give Slide_slot1_ledx4 to Slide_slot4_ledx4, never the
                            // _reserve variant.
                            default:
                                // Each Mode has its own fallback length: ledx4 here, ledx3 for
                                // cross and ledx12 for running. Comet has no fallback at all.
                                aStoryboard[0] = TryFindResource("Slide_slot1_ledx4") as Storyboard;
                                aStoryboard[1] = TryFindResource("Slide_slot2_ledx4") as Storyboard;
                                aStoryboard[2] = TryFindResource("Slide_slot3_ledx4") as Storyboard;
                                aStoryboard[3] = TryFindResource("Slide_slot4_ledx4") as Storyboard;
                                break;
                            // For in-range lengths, direction must be 1 or 2. Length 1 with
                            // direction 0 writes nothing, whereas length 0 with direction 0 takes
                            // the fallback and writes four entries.
                            case 1:
                                switch (direction)
                                {
                                    case 1:
                                        // Worked example: Mode "slide", length 1, direction 1
                                        // loads Slide_slot1_ledx1_reserve through
                                        // Slide_slot4_ledx1_reserve. With comet, the same length
                                        // and direction would load plain keys.
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx1_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx1_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx1_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx1_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        // Direction 2 gives the plain Slide keys. Length 1 here
                                        // yields Slide_slot1_ledx1 to Slide_slot4_ledx1.
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx1") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx1") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx1") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx1") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 2 keeps the slide mapping: direction 1 loads
                            // Slide_slot1_ledx2_reserve and the rest, and direction 2 loads the
                            // unsuffixed names.
                            case 2:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx2_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx2_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx2_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx2_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx2") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx2") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx2") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx2") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 3 with direction 2 loads Slide_slot1_ledx3 to
                            // Slide_slot4_ledx3. Unlike cross, slide does not use the three-LED
                            // keys as its fallback.
                            case 3:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx3_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx3_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx3_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx3_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx3") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx3") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx3") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx3") as Storyboard;
                                        break;
                                }
                                break;
                            // With direction 2, length 4 loads exactly the keys the fallback
                            // loads. So length 4, direction 2 and length 40, direction 1 give the
                            // same four entries, while length 4, direction 1 gives the _reserve
                            // set.
                            case 4:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx4_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx4_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx4_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx4_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx4") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx4") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx4") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx4") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 5 with direction 1 loads the _reserve Slide keys for ledx5,
                            // and direction 2 loads the plain ones.
                            case 5:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx5_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx5_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx5_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx5_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx5") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx5") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx5") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx5") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 6 follows the same reversed mapping. All four indices are
                            // overwritten, so nothing from a previous Mode survives a matched
                            // slide call.
                            case 6:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx6_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx6_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx6_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx6_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx6") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx6") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx6") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx6") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 7 with direction 2 writes Slide_slot1_ledx7 through
                            // Slide_slot4_ledx7 into indices 0 to 3.
                            case 7:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx7_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx7_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx7_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx7_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx7") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx7") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx7") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx7") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 8 loads ledx8 Slide keys, with the _reserve set chosen by
                            // direction 1.
                            case 8:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx8_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx8_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx8_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx8_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx8") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx8") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx8") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx8") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 9 with direction 1 gives Slide_slot1_ledx9_reserve and the
                            // three keys after it.
                            case 9:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx9_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx9_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx9_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx9_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx9") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx9") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx9") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx9") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 10 follows the same pattern. Any direction other than 1 or 2
                            // leaves the array unchanged, even though the length is valid.
                            case 10:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx10_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx10_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx10_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx10_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx10") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx10") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx10") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx10") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 11 with direction 2 loads the plain Slide ledx11 keys.
                            case 11:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx11_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx11_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx11_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx11_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx11") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx11") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx11") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx11") as Storyboard;
                                        break;
                                }
                                break;
                            // 12 is the largest slide length with its own case. Length 13 falls to
                            // default and loads ledx4, not ledx13, with direction ignored.
                            case 12:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx12_reserve") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx12_reserve") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx12_reserve") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx12_reserve") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Slide_slot1_ledx12") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Slide_slot2_ledx12") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Slide_slot3_ledx12") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Slide_slot4_ledx12") as Storyboard;
                                        break;
                                }
                                break;
                        }
                        // This break leaves the Mode switch once the slide branch is done.
                        break;
                    // The running effect uses Wind keys and has the widest range, lengths 1 to 32.
                    // Its direction mapping matches comet (1 plain, 2 suffixed), but its suffixed
                    // keys end in _reverse rather than _reserve. Resources for this family must
                    // use that exact spelling to be found.
                    case "running":
                        // Lengths 1 to 32 each have a label; anything else goes to the default
                        // section below.
                        switch (length)
                        {
                            // The fallback loads plain Wind ledx12 keys regardless of direction.
                            // Length 33 with direction 2 yields Wind_slot1_ledx12 through
                            // Wind_slot4_ledx12, not the _reverse keys.
                            default:
                                aStoryboard[0] = TryFindResource("Wind_slot1_ledx12") as Storyboard;
                                aStoryboard[1] = TryFindResource("Wind_slot2_ledx12") as Storyboard;
                                aStoryboard[2] = TryFindResource("Wind_slot3_ledx12") as Storyboard;
                                aStoryboard[3] = TryFindResource("Wind_slot4_ledx12") as Storyboard;
                                break;
                            // In-range lengths still need direction 1 or 2. Length 1 with
                            // direction 5 writes nothing, while length 0 with direction 5 loads
                            // the ledx12 fallback.
                            case 1:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx1") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx1") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx1") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx1") as Storyboard;
                                        break;
                                    case 2:
                                        // Direction 2 selects keys with the _reverse suffix.
                                        // Length 1 gives Wind_slot1_ledx1_reverse to
                                        // Wind_slot4_ledx1_reverse.
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx1_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx1_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx1_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx1_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 2 with direction 1 loads Wind_slot1_ledx2 to
                            // Wind_slot4_ledx2. The ledx number follows length in every numbered
                            // running case.
                            case 2:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx2") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx2") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx2") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx2") as Storyboard;
                                        break;
                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx2_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx2_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx2_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx2_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 3 with direction 2 loads the ledx3 keys ending in _reverse at
                            // indices 0 to 3.
                            case 3:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx3") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx3") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx3") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx3") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx3_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx3_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx3_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx3_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 4 here loads Wind keys, which differ from the Slide ledx4
                            // keys that slide's fallback uses, even though the count is the same.
                            case 4:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx4") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx4") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx4") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx4") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx4_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx4_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx4_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx4_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 5 follows the same mapping: plain keys for direction 1 and
                            // _reverse keys for direction 2.
                            case 5:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx5") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx5") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx5") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx5") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx5_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx5_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx5_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx5_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 6 with direction 1 gives Wind_slot1_ledx6 through
                            // Wind_slot4_ledx6.
                            case 6:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx6") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx6") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx6") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx6") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx6_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx6_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx6_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx6_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 7 loads ledx7 Wind keys. As in every branch except cross, no
                            // Completed handler is attached.
                            case 7:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx7") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx7") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx7") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx7") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx7_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx7_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx7_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx7_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 8 with direction 2 writes Wind_slot1_ledx8_reverse and the
                            // next three keys.
                            case 8:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx8") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx8") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx8") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx8") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx8_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx8_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx8_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx8_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 9 follows the same two-way mapping of plain and _reverse
                            // keys.
                            case 9:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx9") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx9") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx9") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx9") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx9_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx9_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx9_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx9_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 10 with direction 1 loads Wind_slot1_ledx10 to
                            // Wind_slot4_ledx10.
                            case 10:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx10") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx10") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx10") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx10") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx10_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx10_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx10_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx10_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 11 follows the same pattern. A failed lookup stores null at
                            // that index without throwing.
                            case 11:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx11") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx11") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx11") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx11") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx11_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx11_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx11_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx11_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // With direction 1, length 12 loads the same keys as the fallback.
                            // Length 12, direction 1 and length 50, direction 2 therefore end with
                            // identical arrays.
                            case 12:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx12") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx12") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx12") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx12") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx12_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx12_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx12_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx12_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 13 is valid here and under comet, but it falls back under
                            // cross and slide.
                            case 13:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx13") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx13") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx13") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx13") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx13_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx13_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx13_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx13_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // Length 14 with direction 2 gives Wind_slot1_ledx14_reverse to
                            // Wind_slot4_ledx14_reverse.
                            case 14:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx14") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx14") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx14") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx14") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx14_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx14_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx14_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx14_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 15 follows the same pattern. Blank lines between these case
                            // sections do not affect matching.
                            case 15:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx15") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx15") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx15") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx15") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx15_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx15_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx15_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx15_reverse") as Storyboard;
                                        break;
                                }
                                break;


                            // Length 16 with direction 1 loads the plain ledx16 Wind keys.
                            case 16:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx16") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx16") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx16") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx16") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx16_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx16_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx16_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx16_reverse") as Storyboard;
                                        break;
                                }
                                break;


                            // Length 17 follows the same mapping: direction 1 gives the plain keys
                            // and direction 2 gives the _reverse keys.
                            case 17:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx17") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx17") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx17") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx17") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx17_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx17_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx17_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx17_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 18 is the largest value comet also accepts. Above this, only
                            // running has cases.
                            case 18:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx18") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx18") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx18") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx18") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx18_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx18_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx18_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx18_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 19 is handled only by running. Under comet it matches nothing
                            // and leaves the array as it was.
                            case 19:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx19") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx19") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx19") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx19") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx19_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx19_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx19_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx19_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 20 with direction 2 loads Wind_slot1_ledx20_reverse and the
                            // next three slot keys.
                            case 20:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx20") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx20") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx20") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx20") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx20_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx20_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx20_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx20_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 21 follows the same two-way mapping, with ledx21 in every
                            // key.
                            case 21:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx21") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx21") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx21") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx21") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx21_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx21_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx21_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx21_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 22 with direction 1 gives Wind_slot1_ledx22 to
                            // Wind_slot4_ledx22.
                            case 22:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx22") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx22") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx22") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx22") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx22_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx22_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx22_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx22_reverse") as Storyboard;
                                        break;
                                }
                                break;


                            // Length 23 loads ledx23 Wind keys for direction 1 or 2. Any other
                            // direction leaves the array unchanged.
                            case 23:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx23") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx23") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx23") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx23") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx23_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx23_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx23_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx23_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 24 follows the same pattern as every other running case.
                            case 24:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx24") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx24") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx24") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx24") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx24_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx24_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx24_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx24_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 25 with direction 2 writes the _reverse keys for ledx25 into
                            // indices 0 to 3.
                            case 25:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx25") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx25") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx25") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx25") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx25_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx25_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx25_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx25_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 26 with direction 1 loads Wind_slot1_ledx26 through
                            // Wind_slot4_ledx26.
                            case 26:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx26") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx26") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx26") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx26") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx26_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx26_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx26_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx26_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 27 follows the same plain and _reverse mapping.
                            case 27:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx27") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx27") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx27") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx27") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx27_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx27_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx27_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx27_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 28 with direction 2 gives Wind_slot1_ledx28_reverse and the
                            // three keys after it.
                            case 28:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx28") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx28") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx28") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx28") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx28_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx28_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx28_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx28_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 29 loads ledx29 Wind keys. If any are absent, the matching
                            // index receives null.
                            case 29:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx29") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx29") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx29") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx29") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx29_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx29_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx29_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx29_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 30 with direction 1 loads the plain ledx30 keys.
                            case 30:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx30") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx30") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx30") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx30") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx30_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx30_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx30_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx30_reverse") as Storyboard;
                                        break;
                                }
                                break;

                            // Length 31 follows the same mapping as the other running cases.
                            case 31:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx31") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx31") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx31") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx31") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx31_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx31_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx31_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx31_reverse") as Storyboard;
                                        break;
                                }
                                break;
                            // 32 is the largest length any branch accepts. Length 33 takes the
                            // ledx12 fallback rather than being rejected.
                            case 32:
                                switch (direction)
                                {
                                    case 1:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx32") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx32") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx32") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx32") as Storyboard;
                                        break;

                                    case 2:
                                        aStoryboard[0] = TryFindResource("Wind_slot1_ledx32_reverse") as Storyboard;
                                        aStoryboard[1] = TryFindResource("Wind_slot2_ledx32_reverse") as Storyboard;
                                        aStoryboard[2] = TryFindResource("Wind_slot3_ledx32_reverse") as Storyboard;
                                        aStoryboard[3] = TryFindResource("Wind_slot4_ledx32_reverse") as Storyboard;
                                        break;
                                }
                                break;
                        }
                        // This break ends the running branch. Control then leaves the method, and
                        // nothing is started or returned.
                        break;
                }
            }
    }
}
