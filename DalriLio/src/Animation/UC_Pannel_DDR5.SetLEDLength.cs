/*
 * Picks the storyboard resources for the control's LED animation from the current Mode, length and
 * direction, and stores them in the aStoryboard array. Mode picks a family of resource keys,
 * length picks the ledxN variant inside that family, and every mode except "cross" also uses
 * direction to choose between the plain key and a suffixed one. Each key is looked up with
 * TryFindResource and cast with as, so a missing key or a resource of another type leaves null in
 * that slot. Mode, length, direction and the array itself must be set before the call. Nothing is
 * started here: the method only fills the array, and in "cross" mode it attaches
 * StoryboardCompleted.
 */
using System.Diagnostics.Eventing.Reader;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using System.Windows.Media.Animation;
using System.Net.WebSockets;
using WebSocketSharp;

namespace DalriLio.Animation
{
    /// <summary>
    /// Logique d'interaction pour UC_Pannel_DDR5.xaml
    /// </summary>
    public partial class UC_Pannel_DDR5 : UserControl
    {
        /// <summary>
        /// Fills aStoryboard from Mode, length and direction and returns nothing. In "cross" mode
        /// it writes slot 0 only and attaches StoryboardCompleted to it; in "comet", "slide" and
        /// "running" it writes slots 0 to 3 and attaches nothing. Example: Mode "running", length
        /// 20 and direction 2 give slots 0 to 3 the keys Wind_slot1_ledx20_reverse through
        /// Wind_slot4_ledx20_reverse. The array must already exist. The four-slot modes need at
        /// least four elements, or the write to index 3 throws IndexOutOfRangeException.
        /// </summary>
        public void SetLEDLength()
        {
            // Mode is compared as an exact, case-sensitive string, so "Comet" or "comet " matches
            // nothing. This switch has no default branch. Any unlisted value, including null,
            // leaves every slot of aStoryboard as it was and attaches no handler, because a null
            // string in a C# switch simply matches no case.
            switch (Mode)
            {
                // Teleport family: one storyboard goes into slot 0 only. This branch never writes
                // slots 1 to 3, so they keep whatever an earlier call in a four-slot mode stored
                // there.
                case "cross":
                    // Lengths 1 to 12 are named here and a default covers the rest. Direction is
                    // never read in this mode, so direction 1, direction 2 and any other value all
                    // give the same result.
                    switch (length)
                    {
                        // Length 1 puts the ledx1 teleport storyboard in slot 0. With Mode
                        // "cross", that and the subscription after it are the whole effect of the
                        // call.
                        case 1:
                            // TryFindResource searches this control's resources, then its
                            // ancestors' resources, then the application's resources. It returns
                            // null instead of throwing when the key is absent, and the as-cast
                            // also gives null if the key names something that is not a Storyboard.
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx1") as Storyboard;
                            // The subscription dereferences slot 0, so the lookup just above must
                            // have found a Storyboard; a null slot makes this line throw
                            // NullReferenceException. This mode is the only place where the method
                            // attaches StoryboardCompleted.
                            aStoryboard[0].Completed += StoryboardCompleted;
                            // Each length case ends with break, as C# requires, so one call looks
                            // up exactly one teleport key.
                            break;
                        // Length 2 loads the ledx2 variant. In every cross case the assignment
                        // comes before the subscription; in the opposite order the handler would
                        // be attached to the storyboard the previous call left in slot 0.
                        case 2:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx2") as Storyboard;
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                        // Length 3 is also what the default branch loads, so lengths 3, 0, 13 and
                        // -1 all end with the same ledx3 storyboard in slot 0.
                        case 3:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx3") as Storyboard;
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                        // Length 4 selects ledx4. For lengths 1 to 12 in this branch, the number
                        // in the key always equals the length value.
                        case 4:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx4") as Storyboard;
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                        // Length 5 stores Teleport_slot1_ledx5. Every key in this family names
                        // slot1, which matches the single array index 0 that the branch writes.
                        case 5:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx5") as Storyboard;
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                        // Mode "cross" with length 6 and any direction ends here. Slot 0 holds the
                        // ledx6 storyboard with StoryboardCompleted attached, and slots 1 to 3 are
                        // unchanged.
                        case 6:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx6") as Storyboard;
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                        // Length 7 behaves like every other named cross length. The method never
                        // detaches the handler, so two calls with length 7 attach
                        // StoryboardCompleted twice to whatever object the lookup returns each
                        // time.
                        case 7:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx7") as Storyboard;
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                        // Length 8 loads ledx8 into slot 0. The array write happens even if the
                        // lookup failed, so a missing ledx8 key replaces the earlier slot 0 value
                        // with null before the subscription.
                        case 8:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx8") as Storyboard;
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                        // Length 9 goes to the ledx9 key. The key string is written out in full in
                        // each case, so renaming a resource in XAML means editing the matching
                        // literal here.
                        case 9:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx9") as Storyboard;
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                        // Length 10 selects ledx10. The match is on the numeric value, so any
                        // length that equals 10 lands here.
                        case 10:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx10") as Storyboard;
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                        // Length 11 loads ledx11 and subscribes to it, in the same order as the
                        // other cases.
                        case 11:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx11") as Storyboard;
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                        // Length 12 is the largest length this mode handles by name. From 13
                        // upward, the default branch below takes over.
                        case 12:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx12") as Storyboard;
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                        // Any length outside 1 to 12, such as 0, 13 or a negative value, falls
                        // back to the ledx3 storyboard. So whenever Mode is "cross", slot 0 is
                        // always written.
                        default:
                            aStoryboard[0] = TryFindResource("Teleport_slot1_ledx3") as Storyboard;
                            // The fallback subscribes just as the named cases do, so an unexpected
                            // length still leaves slot 0 with StoryboardCompleted attached.
                            aStoryboard[0].Completed += StoryboardCompleted;
                            break;
                    }
                    // Leaving the Mode switch here keeps the four-slot branches below from ever
                    // running in cross mode.
                    break;
                // Lightspeed family: all four slots are written together, each from its own slotK
                // key with the same ledx number. Unlike cross mode, no Completed handler is
                // attached in this branch.
                case "comet":
                    // Lengths 1 to 18 are handled and there is no default. A length of 0, 19 or a
                    // negative value leaves all four slots exactly as the previous call set them.
                    switch (length)
                    {
                        // Length 1. The inner switch maps direction 1 to the plain keys and
                        // direction 2 to the keys ending in _reserve.
                        case 1:
                            // Direction has no default either. A value other than 1 or 2 writes
                            // nothing, even though the length matched, and the same holds in every
                            // comet and slide length case.
                            switch (direction)
                            {
                                // Direction 1 takes the four plain ledx1 keys.
                                case 1:
                                    // Array index and the slot number in the key move together:
                                    // index 0 takes slot1, index 1 slot2, index 2 slot3 and index
                                    // 3 slot4.
                                    aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx1") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx1") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx1") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx1") as Storyboard;
                                    break;
                                // Direction 2 takes the ledx1 keys with the _reserve suffix.
                                case 2:
                                    // The four lookups are independent. If one key is missing,
                                    // only that slot becomes null and the other three still get
                                    // their storyboards.
                                    aStoryboard[0] = TryFindResource("Lightspeed_slot1_ledx1_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Lightspeed_slot2_ledx1_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Lightspeed_slot3_ledx1_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Lightspeed_slot4_ledx1_reserve") as Storyboard;
                                    break;
                            }
                            // This break leaves the length switch. The inner break above only
                            // leaves the direction switch.
                            break;
                        // Length 2, direction 1: slots 0 to 3 get Lightspeed_slot1_ledx2 through
                        // Lightspeed_slot4_ledx2. Direction 2 gives the same four names with
                        // _reserve appended.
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
                        // Length 3 follows the same pattern with ledx3. For example, direction 2
                        // puts Lightspeed_slot3_ledx3_reserve into index 2.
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
                        // Length 4 gives the ledx4 set. In this mode a length of 4 always reads
                        // direction, unlike the slide default, which loads ledx4 without reading
                        // it.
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
                        // Length 5, direction 1 fills the slots with the four plain ledx5 keys.
                        // Direction 0 matches neither inner case, so the slots keep their earlier
                        // storyboards.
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
                        // Length 6 selects ledx6. Every slot is assigned in this case, so none
                        // keeps a storyboard from an earlier call unless direction is unmatched.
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
                        // Length 7 trace: with direction 2, index 0 becomes
                        // Lightspeed_slot1_ledx7_reserve and index 3 becomes
                        // Lightspeed_slot4_ledx7_reserve.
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
                        // Length 8 selects the ledx8 set, the plain keys for direction 1 and the
                        // _reserve keys for direction 2.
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
                        // Length 9 selects the ledx9 set with the same direction rule.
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
                        // Length 10 selects ledx10. Since comet mode attaches no handler,
                        // switching from cross to comet leaves any handler that cross mode
                        // attached on the old slot 0 object.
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
                        // Length 11 selects ledx11, plain for direction 1 and _reserve for
                        // direction 2.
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
                        // Length 12 is the last length that cross and slide also handle by name.
                        // The comet lengths from 13 to 18 below have no counterpart in those two
                        // modes.
                        case 12:
                            switch(direction)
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
                        // Length 13 selects ledx13. In cross mode the same length would fall to
                        // that mode's ledx3 default, while here it has its own keys.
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
                        // Length 14 selects ledx14, plain for direction 1 and _reserve for
                        // direction 2.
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
                        // Length 15 selects ledx15. For example, direction 1 puts
                        // Lightspeed_slot2_ledx15 into index 1.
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
                        // Length 16 selects the ledx16 set.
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
                        // Length 17 selects the ledx17 set with the same two-way direction choice.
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
                        // Length 18 is the largest comet length. Length 19 or more matches no case
                        // here and changes nothing.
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
                    // Leaves the Mode switch after a comet lookup, or after no lookup at all when
                    // length or direction was unmatched.
                    break;
                // Slide family, four slots like comet, but the direction mapping is the other way
                // round. Direction 2 selects the plain keys and direction 1 the _reserve keys, so
                // code that assumes the comet mapping gets the opposite set here.
                case "slide":
                    // Lengths 1 to 12 are handled by name, and the default below covers every
                    // other length.
                    switch (length)
                    {
                        // Length 1. The inner switch lists case 2 before case 1; only the label
                        // values decide the match, not their order.
                        case 1:
                            // Direction other than 1 or 2 matches nothing inside a named length,
                            // and the slots stay as they were.
                            switch (direction)
                            {
                                // Direction 2 gives the plain Slide ledx1 keys, which in comet
                                // mode would be the _reserve branch.
                                case 2:
                                    // Index 0 gets the slot1 key, and so on up to index 3 with
                                    // slot4, as in the other four-slot modes.
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx1") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx1") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx1") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx1") as Storyboard;
                                    break;
                                // Direction 1 gives the ledx1 keys with the _reserve suffix.
                                case 1:
                                    // Each of the four assignments stands alone, so a missing
                                    // _reserve key leaves just that one slot null.
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx1_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx1_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx1_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx1_reserve") as Storyboard;
                                    break;
                            }
                            // Ends length 1. The direction switch's own break only leaves the
                            // inner switch.
                            break;
                        // Length 2 trace: direction 2 fills Slide_slot1_ledx2 to
                        // Slide_slot4_ledx2, and direction 1 fills the same names with _reserve.
                        case 2:
                            switch (direction)
                            {
                                case 2:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx2") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx2") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx2") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx2") as Storyboard;
                                    break;
                                case 1:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx2_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx2_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx2_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx2_reserve") as Storyboard;
                                    break;
                            }
                            break;
                        // Length 3 selects ledx3, plain for direction 2 and _reserve for direction
                        // 1.
                        case 3:
                            switch (direction)
                            {
                                case 2:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx3") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx3") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx3") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx3") as Storyboard;
                                    break;
                                case 1:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx3_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx3_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx3_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx3_reserve") as Storyboard;
                                    break;
                            }
                            break;
                        // Length 4 named explicitly. With direction 2 it stores the same four keys
                        // as the default branch; with direction 1 it stores the _reserve set,
                        // which the default never does.
                        case 4:
                            switch (direction)
                            {
                                case 2:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx4") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx4") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx4") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx4") as Storyboard;
                                    break;
                                case 1:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx4_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx4_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx4_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx4_reserve") as Storyboard;
                                    break;
                            }
                            break;
                        // Length 5 selects the ledx5 set. For example, direction 1 puts
                        // Slide_slot4_ledx5_reserve into index 3.
                        case 5:
                            switch (direction)
                            {
                                case 2:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx5") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx5") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx5") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx5") as Storyboard;
                                    break;
                                case 1:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx5_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx5_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx5_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx5_reserve") as Storyboard;
                                    break;
                            }
                            break;
                        // Length 6 selects ledx6 with the slide direction rule.
                        case 6:
                            switch (direction)
                            {
                                case 2:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx6") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx6") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx6") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx6") as Storyboard;
                                    break;
                                case 1:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx6_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx6_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx6_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx6_reserve") as Storyboard;
                                    break;
                            }
                            break;
                        // Length 7 selects ledx7. Direction 2 gives the plain keys.
                        case 7:
                            switch (direction)
                            {
                                case 2:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx7") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx7") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx7") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx7") as Storyboard;
                                    break;
                                case 1:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx7_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx7_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx7_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx7_reserve") as Storyboard;
                                    break;
                            }
                            break;
                        // Length 8 selects the ledx8 set.
                        case 8:
                            switch (direction)
                            {
                                case 2:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx8") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx8") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx8") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx8") as Storyboard;
                                    break;
                                case 1:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx8_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx8_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx8_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx8_reserve") as Storyboard;
                                    break;
                            }
                            break;
                        // Length 9 selects ledx9, plain for direction 2 and _reserve for direction
                        // 1.
                        case 9:
                            switch (direction)
                            {
                                case 2:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx9") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx9") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx9") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx9") as Storyboard;
                                    break;
                                case 1:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx9_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx9_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx9_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx9_reserve") as Storyboard;
                                    break;
                            }
                            break;
                        // Length 10 selects the ledx10 set.
                        case 10:
                            switch (direction)
                            {
                                case 2:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx10") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx10") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx10") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx10") as Storyboard;
                                    break;
                                case 1:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx10_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx10_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx10_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx10_reserve") as Storyboard;
                                    break;
                            }
                            break;
                        // Length 11 selects ledx11. For example, direction 2 stores
                        // Slide_slot3_ledx11 in index 2.
                        case 11:
                            switch (direction)
                            {
                                case 2:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx11") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx11") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx11") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx11") as Storyboard;
                                    break;
                                case 1:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx11_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx11_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx11_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx11_reserve") as Storyboard;
                                    break;
                            }
                            break;
                        // Length 12 is the largest named slide length.
                        case 12:
                            switch (direction)
                            {
                                case 2:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx12") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx12") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx12") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx12") as Storyboard;
                                    break;
                                case 1:
                                    aStoryboard[0] = TryFindResource("Slide_slot1_ledx12_reserve") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Slide_slot2_ledx12_reserve") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Slide_slot3_ledx12_reserve") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Slide_slot4_ledx12_reserve") as Storyboard;
                                    break;
                            }
                            break;
                        // Any length outside 1 to 12 loads the plain ledx4 set and never reads
                        // direction. So length 20 with direction 1 still gets keys without
                        // _reserve, and a bad direction here still writes all four slots.
                        default:
                            // Unlike cross mode, this fallback attaches no Completed handler.
                            aStoryboard[0] = TryFindResource("Slide_slot1_ledx4") as Storyboard;
                            aStoryboard[1] = TryFindResource("Slide_slot2_ledx4") as Storyboard;
                            aStoryboard[2] = TryFindResource("Slide_slot3_ledx4") as Storyboard;
                            aStoryboard[3] = TryFindResource("Slide_slot4_ledx4") as Storyboard;
                            break;
                    }
                    // Leaves the Mode switch after a slide lookup.
                    break;
                // Wind family, four slots. Direction 1 gives the plain keys and direction 2 the
                // keys ending in _reverse, a different suffix from the _reserve used by comet and
                // slide. Lengths 1 to 32 are handled by name.
                case "running":
                    // This is the widest range of any mode. The default below uses ledx12 and
                    // reads no direction.
                    switch (length)
                    {
                        // Length 1, direction 1 gives Wind_slot1_ledx1 to Wind_slot4_ledx1.
                        case 1:
                            // As in the other four-slot modes, a direction other than 1 or 2
                            // leaves the slots untouched for any named length.
                            switch (direction)
                            {
                                case 1:
                                    // The lookup order runs index 0 to index 3. Order does not
                                    // matter for the result, since each line writes its own slot.
                                    aStoryboard[0] = TryFindResource("Wind_slot1_ledx1") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Wind_slot2_ledx1") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Wind_slot3_ledx1") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Wind_slot4_ledx1") as Storyboard;
                                    break;
                                // Direction 2 gives the same ledx1 names with _reverse appended.
                                case 2:
                                    // A key spelled with _reserve in this family would not match
                                    // these literals, so the suffix must stay _reverse for running
                                    // mode.
                                    aStoryboard[0] = TryFindResource("Wind_slot1_ledx1_reverse") as Storyboard;
                                    aStoryboard[1] = TryFindResource("Wind_slot2_ledx1_reverse") as Storyboard;
                                    aStoryboard[2] = TryFindResource("Wind_slot3_ledx1_reverse") as Storyboard;
                                    aStoryboard[3] = TryFindResource("Wind_slot4_ledx1_reverse") as Storyboard;
                                    break;
                            }
                            break;
                        // Length 2 selects ledx2, plain for direction 1 and _reverse for direction
                        // 2.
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
                        // Length 3 trace: direction 2 stores Wind_slot2_ledx3_reverse in index 1.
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
                        // Length 4 selects the ledx4 set.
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
                        // Length 5 selects ledx5 with the same direction rule as comet.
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
                        // Length 6 selects the ledx6 set.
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
                        // Length 7 selects ledx7. Direction 1 gives the plain keys.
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
                        // Length 8 selects the ledx8 set.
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
                        // Length 9 selects ledx9, plain for direction 1 and _reverse for direction
                        // 2.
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
                        // Length 10 selects the ledx10 set.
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
                        // Length 11 selects ledx11.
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
                        // Length 12 named explicitly. With direction 1 it stores the same keys as
                        // the default branch; with direction 2 it stores the _reverse set, which
                        // the default never does.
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
                        // Length 13 selects ledx13. The same length in slide mode would take the
                        // ledx4 default.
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
                        // Length 14 selects the ledx14 set.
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
                        // Length 15 selects ledx15. For example, direction 1 puts
                        // Wind_slot4_ledx15 into index 3.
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
                        // Length 16 selects the ledx16 set.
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
                        // Length 17 selects ledx17.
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
                        // Length 18 matches comet's upper limit. Lengths past this point exist
                        // only in running mode.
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
                        // Length 19 selects ledx19. In comet mode the same length changes nothing.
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
                        // Length 20 trace: direction 2 fills Wind_slot1_ledx20_reverse through
                        // Wind_slot4_ledx20_reverse.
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
                        // Length 21 selects the ledx21 set.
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
                        // Length 22 selects ledx22, plain for direction 1 and _reverse for
                        // direction 2.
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
                        // Length 23 selects the ledx23 set.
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
                        // Length 24 selects ledx24.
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
                        // Length 25 selects the ledx25 set.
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
                        // Length 26 selects ledx26. For example, direction 1 stores
                        // Wind_slot2_ledx26 in index 1.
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
                        // Length 27 selects the ledx27 set.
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
                        // Length 28 selects ledx28.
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
                        // Length 29 selects the ledx29 set.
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
                        // Length 30 selects ledx30, plain for direction 1 and _reverse for
                        // direction 2.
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
                        // Length 31 selects the ledx31 set.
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
                        // Length 32 is the largest length any mode handles by name. Length 33
                        // falls to the default.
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
                        // Any length outside 1 to 32, such as 0 or 40, loads the plain ledx12 set
                        // without reading direction. So direction 2 here still gets keys without
                        // _reverse.
                        default:
                            // No handler is attached here, as in the comet and slide branches.
                            aStoryboard[0] = TryFindResource("Wind_slot1_ledx12") as Storyboard;
                            aStoryboard[1] = TryFindResource("Wind_slot2_ledx12") as Storyboard;
                            aStoryboard[2] = TryFindResource("Wind_slot3_ledx12") as Storyboard;
                            aStoryboard[3] = TryFindResource("Wind_slot4_ledx12") as Storyboard;
                            break;
                    }
                    // Last Mode branch. After it the method returns with aStoryboard holding the
                    // selection for running mode.
                    break;
            }
        }
    }
}
