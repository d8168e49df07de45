/*
 * Looks up WPF Storyboard resources by key for one of four effect modes and stores the references
 * in array fields of the user control, where other members of the partial class can read them.
 * SetStorySource creates no animation itself: it branches on the mode string, then on a length
 * number, then on a direction number, and each leaf calls TryFindResource with a fixed literal key
 * and casts the result with as. The running, slide and comet branches each write slots 0 to 3 of
 * aStoryboard, one storyboard per slot, while the cross branch writes only slot 7 of
 * Array_Storyboard and subscribes StoryboardCompleted to that storyboard's Completed event. The
 * supported length ranges, the direction codes and the fallback rules differ from mode to mode,
 * and some inputs leave the arrays exactly as an earlier call left them.
 */
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Drawing.Imaging;
using System.Windows.Interop;
using Brushes = System.Windows.Media.Brushes;
using Color = System.Windows.Media.Color;
using Image = System.Windows.Controls.Image;
using MessageBox = System.Windows.MessageBox;
using Button = System.Windows.Controls.Button;
using TextBox = System.Windows.Controls.TextBox;
using CheckBox = System.Windows.Controls.CheckBox;
using Orientation = System.Windows.Controls.Orientation;
using System.Windows.Controls.Primitives;
using System.IO.Compression;

namespace DalriLio.Animation
{
    public partial class UC_Pannel_DDR5_Beast : System.Windows.Controls.UserControl
    {

        #region torch
        /// <summary>
        /// Replaces the storyboard references for one effect: _mode picks the branch, _length the
        /// ledx number in the keys, and _Direction the plain or suffixed key set. Nothing is
        /// returned and no error is reported. An unknown _mode, or a length or direction that no
        /// case of the slide or comet branch matches, returns with both arrays untouched. Example:
        /// ("running", 5, 1) stores Wind_slot1_ledx5 through Wind_slot4_ledx5 in aStoryboard[0] to
        /// aStoryboard[3].
        /// </summary>
        private void SetStorySource(string _mode, int _length, int _Direction)
        {
            // The mode test uses string ==, which compares ordinally and case-sensitively.
            // "Running" or "running " therefore matches none of the four branches and the call
            // does nothing. A null _mode also matches none and does not throw.
            if(_mode == "running")
            {
                // In the running branch _length picks the ledx number, with its own case for each
                // value from 1 to 32 and a default for the rest. Every path writes all four slots
                // of aStoryboard, so no entry from an earlier call survives a running call.
                switch(_length)
                {
                    // Length 1, the lowest value this switch lists. Each case here has the same
                    // form: one direction test, then four lookups whose keys differ only in the
                    // slot digit, and slot N always goes to index N-1.
                    case 1:
                        { 
                            // Only _Direction 2 takes the _reverse keys. Values such as 0, 1, 3
                            // and -1 all take the forward keys, so in this branch no direction
                            // value leaves the slots unassigned.
                            if(_Direction != 2)
                            {
                                // TryFindResource searches this control's own resources, then its
                                // ancestors and the application resources, and returns null when
                                // the key is not found. The as cast also gives null if the
                                // resource is not a Storyboard, and that null is stored without
                                // any error.
                                this.aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx1") as System.Windows.Media.Animation.Storyboard;
                                this.aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx1") as System.Windows.Media.Animation.Storyboard;
                                this.aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx1") as System.Windows.Media.Animation.Storyboard;
                                // aStoryboard must hold at least four elements. With only two,
                                // indices 0 and 1 would already be assigned when aStoryboard[2]
                                // throws IndexOutOfRangeException, and the last lookup would never
                                // run.
                                this.aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx1") as System.Windows.Media.Animation.Storyboard;
                            }
                            else
                            {
                                // Direction 2 in running mode: the keys carry the _reverse suffix,
                                // so length 1 puts Wind_slot1_ledx1_reverse at index 0. The
                                // slot-to-index mapping is the same as for the forward set.
                                this.aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx1_reverse") as System.Windows.Media.Animation.Storyboard;
                                this.aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx1_reverse") as System.Windows.Media.Animation.Storyboard;
                                this.aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx1_reverse") as System.Windows.Media.Animation.Storyboard;
                                this.aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx1_reverse") as System.Windows.Media.Animation.Storyboard;
                            }

                        } break;
                    // Length 2. From here on the field is written as aStoryboard without the this.
                    // qualifier, which refers to the same instance field as in case 1.
                    case 2:
                        {
                                // ("running", 2, 2) takes the else path and stores the four
                                // ledx2_reverse storyboards, while ("running", 2, 0) stores the
                                // four plain ledx2 ones.
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx2") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx2") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx2") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx2") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx2_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx2_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx2_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx2_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                        } break;
                    // Length 3. The running, slide and comet branches all write the same
                    // aStoryboard slots 0 to 3, so a later call in any of these modes replaces
                    // what this case stored, and no per-mode copy is kept.
                    case 3:                        
                        {
                                // The test is != 2 rather than == 1, which is why running mode
                                // fills every slot for any direction value, unlike the slide and
                                // comet branches.
                                if(_Direction != 2)
                                {
                                    this.aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx3") as System.Windows.Media.Animation.Storyboard;
                                    this.aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx3") as System.Windows.Media.Animation.Storyboard;
                                    this.aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx3") as System.Windows.Media.Animation.Storyboard;
                                    this.aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx3") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    this.aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx3_reverse") as System.Windows.Media.Animation.Storyboard;
                                    this.aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx3_reverse") as System.Windows.Media.Animation.Storyboard;
                                    this.aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx3_reverse") as System.Windows.Media.Animation.Storyboard;
                                    this.aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx3_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                        } break;
                        // Length 4. With _Direction 2 the stored keys run from
                        // Wind_slot1_ledx4_reverse to Wind_slot4_ledx4_reverse, and with any other
                        // direction they are the same names without the suffix.
                        case 4:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx4") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx4") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx4") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx4") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx4_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx4_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx4_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx4_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                        } break;
                        // Length 5. On the forward path index 2 receives Wind_slot3_ledx5, and
                        // with _Direction 2 it receives Wind_slot3_ledx5_reverse instead.
                        case 5:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx5") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx5") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx5") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx5") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx5_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx5_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx5_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx5_reverse") as System.Windows.Media.Animation.Storyboard;
                                }
                        } break;
                        // Length 6. Each of the four lookups stands alone. If one key is not
                        // found, only that index holds null and the other three still receive
                        // their storyboards.
                        case 6:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx6") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx6") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx6") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx6") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx6_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx6_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx6_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx6_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                        } break;
                        // Length 7. ("running", 7, 1) stores Wind_slot1_ledx7 to Wind_slot4_ledx7
                        // in indices 0 to 3, and ("running", 7, 2) stores the matching _reverse
                        // names.
                        case 7:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx7") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx7") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx7") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx7") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx7_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx7_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx7_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx7_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            }break;
                    // Length 8. No lookup result is checked, so code that reads aStoryboard after
                    // this call may find null in any slot whose key was not found.
                    case 8:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx8") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx8") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx8") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx8") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx8_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx8_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx8_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx8_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 9. Index 3 gets Wind_slot4_ledx9 on the forward path and
                    // Wind_slot4_ledx9_reverse when _Direction is 2.
                    case 9:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx9") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx9") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx9") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx9") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx9_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx9_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx9_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx9_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 10, the first two-digit ledx number. Keys are matched as whole
                    // strings, so Wind_slot1_ledx10 and Wind_slot1_ledx1 are separate resources.
                    case 10:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx10") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx10") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx10") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx10") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx10_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx10_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx10_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx10_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 11. Direction 2 reads the four _reverse keys and any other value the
                    // four plain keys; _Direction has no other effect.
                    case 11:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx11") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx11") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx11") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx11") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx11_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx11_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx11_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx11_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 12. These forward keys are the same four that the default case looks
                    // up, so ("running", 12, 0) and ("running", 99, 2) request identical
                    // resources.
                    case 12:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx12") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx12") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx12") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx12") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx12_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx12_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx12_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx12_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 13. ("running", 13, 2) stores Wind_slot1_ledx13_reverse at index 0
                    // through Wind_slot4_ledx13_reverse at index 3.
                    case 13:
                        {
                                if(_Direction!=2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx13") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx13") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx13") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx13") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx13_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx13_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx13_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx13_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 14. Each key is written out as a literal. A new length needs its own
                    // case here plus eight resources, four forward and four _reverse; without a
                    // case it falls to the ledx12 default.
                    case 14:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx14") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx14") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx14") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx14") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx14_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx14_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx14_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx14_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 15. The forward path stores Wind_slot2_ledx15 at index 1, the second
                    // of the four lookups.
                    case 15:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx15") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx15") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx15") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx15") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx15_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx15_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx15_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx15_reverse") as System.Windows.Media.Animation.Storyboard;
                                }
                        } break;
                    // Length 16, half of the largest listed length. Values above 32 reach default.
                    case 16:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx16") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx16") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx16") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx16") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx16_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx16_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx16_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx16_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                        } break;
                        // Length 17. Each case ends with break after its block, so exactly one
                        // case runs per call and no later case overwrites its four assignments.
                        case 17:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx17") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx17") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx17") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx17") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx17_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx17_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx17_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx17_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 18. ("running", 18, -1) takes the forward path, because -1 is not 2.
                    case 18:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx18") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx18") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx18") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx18") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx18_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx18_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx18_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx18_reverse") as System.Windows.Media.Animation.Storyboard;
                                }
                            } break;
                        // Length 19. Assigning new references does not stop the storyboards that
                        // were in these slots before or detach their handlers. Only the array
                        // entries change.
                        case 19:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx19") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx19") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx19") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx19") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx19_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx19_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx19_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx19_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 20. The keys are Wind_slot1_ledx20 to Wind_slot4_ledx20, with the
                    // _reverse suffix added when the direction is 2.
                    case 20:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx20") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx20") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx20") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx20") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx20_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx20_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx20_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx20_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 21. For every case from 1 to 32 the ledx number in the key equals
                    // _length exactly; a substitute number appears only in default.
                    case 21:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx21") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx21") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx21") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx21") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx21_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx21_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx21_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx21_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 22. With direction 2, aStoryboard[1] receives
                    // Wind_slot2_ledx22_reverse.
                    case 22:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx22") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx22") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx22") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx22") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx22_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx22_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx22_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx22_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            }break;
                        // Length 23. ("running", 23, 0) reads Wind_slot1_ledx23 first and
                        // Wind_slot4_ledx23 last, in slot order.
                        case 23:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx23") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx23") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx23") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx23") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx23_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx23_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx23_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx23_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 24. Direction 2 puts Wind_slot3_ledx24_reverse at index 2.
                    case 24:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx24") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx24") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx24") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx24") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx24_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx24_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx24_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx24_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 25. All direction codes other than 2 behave alike here, so in running
                    // mode _Direction cannot be used to skip the loading.
                    case 25:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx25") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx25") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx25") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx25") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx25_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx25_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx25_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx25_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            }break;
                        // Length 26. The forward keys are Wind_slot1_ledx26 through
                        // Wind_slot4_ledx26.
                        case 26:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx26") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx26") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx26") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx26") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx26_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx26_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx26_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx26_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 27. ("running", 27, 2) stores Wind_slot4_ledx27_reverse at index 3.
                    case 27:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx27") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx27") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx27") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx27") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx27_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx27_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx27_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx27_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                        // Length 28. The keys are literals, not built from _length, so renaming a
                        // resource also means changing its literal here.
                        case 28:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx28") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx28") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx28") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx28") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx28_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx28_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx28_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx28_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 29. The forward path puts Wind_slot1_ledx29 at index 0.
                    case 29:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx29") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx29") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx29") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx29") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx29_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx29_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx29_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx29_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                           } break;
                    // Length 30. Direction 2 reads the four ledx30_reverse keys; direction 0 or 1
                    // reads the four plain ledx30 keys.
                    case 30:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx30") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx30") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx30") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx30") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx30_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx30_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx30_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx30_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 31, one below the top of the listed range.
                    case 31:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx31") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx31") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx31") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx31") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx31_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx31_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx31_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx31_reverse") as System.Windows.Media.Animation.Storyboard;
                                }

                            } break;
                    // Length 32, the largest value with its own case. ("running", 33, 1) falls to
                    // default and loads the ledx12 set.
                    case 32:
                        {
                                if (_Direction != 2)
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx32") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx32") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx32") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx32") as System.Windows.Media.Animation.Storyboard;
                                }
                                else
                                {
                                    aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx32_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx32_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx32_reverse") as System.Windows.Media.Animation.Storyboard;
                                    aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx32_reverse") as System.Windows.Media.Animation.Storyboard;
                                }
                        } break;
                    // Any length outside 1 to 32, including 0 and negatives, loads the forward
                    // ledx12 keys and ignores _Direction. So ("running", 0, 2) stores
                    // Wind_slot1_ledx12 to Wind_slot4_ledx12, not a _reverse set.
                    default:
                        {
                                aStoryboard[0] = this.TryFindResource("Wind_slot1_ledx12") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Wind_slot2_ledx12") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Wind_slot3_ledx12") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Wind_slot4_ledx12") as System.Windows.Media.Animation.Storyboard;
                        } break;

                }
            }
            else if(_mode == "slide")
            {
                // The slide branch lists lengths 1 to 12. Any other value, including 0, negatives
                // and 13 or more, goes to default.
                switch(_length)
                {
                    // Length 1 in slide mode. Unlike running, each slide case tests two direction
                    // values and has no else, so any third value assigns nothing.
                    case 1:
                        {
                            // In slide mode the unsuffixed keys go with _Direction 2. This is the
                            // opposite of running mode, where 2 selects the suffixed set.
                            if(_Direction == 2)
                            {
                                // ("slide", 1, 2) stores Slide_slot1_ledx1 at index 0 through
                                // Slide_slot4_ledx1 at index 3. A lookup that finds nothing is
                                // stored as null.
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx1") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx1") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx1") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx1") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if(_Direction == 1)
                            {
                                // _Direction 1 reads keys with the _reserve suffix, a different
                                // string from the _reverse used by the running keys. The lookup
                                // needs the whole key to match exactly.
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx1_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx1_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx1_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx1_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        // break ends the length switch after the chosen block. A direction of 0 or
                        // 3 reaches this point having assigned nothing, so aStoryboard still holds
                        // the storyboards from the previous call.
                        break;
                    // Length 2. ("slide", 2, 1) stores Slide_slot1_ledx2_reserve to
                    // Slide_slot4_ledx2_reserve.
                    case 2:
                        {
                            if (_Direction == 2)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx2") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx2") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx2") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx2") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if (_Direction == 1)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx2_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx2_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx2_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx2_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        break;
                    // Length 3. ("slide", 3, 2) reads the four plain ledx3 keys.
                    case 3:
                        {
                            if (_Direction == 2)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx3") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx3") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx3") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx3") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if (_Direction == 1)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx3_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx3_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx3_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx3_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        break;
                    // Length 4. Default loads these same plain keys, so ("slide", 4, 2) and
                    // ("slide", 50, 1) look up the same four resources.
                    case 4:
                        {
                            if (_Direction == 2)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx4") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx4") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx4") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx4") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if (_Direction == 1)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx4_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx4_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx4_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx4_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        break;
                    // Length 5. Index 2 gets Slide_slot3_ledx5 for direction 2 and
                    // Slide_slot3_ledx5_reserve for direction 1.
                    case 5:
                        {
                            if (_Direction == 2)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx5") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx5") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx5") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx5") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if (_Direction == 1)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx5_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx5_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx5_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx5_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        break;
                    // Length 6. A call with direction 0 fails both tests and leaves all four slots
                    // unchanged.
                    case 6:
                        {
                            if (_Direction == 2)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx6") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx6") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx6") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx6") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if (_Direction == 1)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx6_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx6_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx6_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx6_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        break;
                    // Length 7. ("slide", 7, 1) stores Slide_slot4_ledx7_reserve at index 3.
                    case 7:
                        {
                            if (_Direction == 2)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx7") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx7") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx7") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx7") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if (_Direction == 1)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx7_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx7_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx7_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx7_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        break;
                    // Length 8. The two direction tests exclude each other, so at most one set of
                    // four assignments runs.
                    case 8:
                        {
                            if (_Direction == 2)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx8") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx8") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx8") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx8") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if (_Direction == 1)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx8_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx8_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx8_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx8_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        break;
                    // Length 9. Direction 2 reads Slide_slot1_ledx9 first and Slide_slot4_ledx9
                    // last.
                    case 9:
                        {
                            if (_Direction == 2)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx9") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx9") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx9") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx9") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if (_Direction == 1)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx9_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx9_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx9_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx9_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        break;
                    // Length 10. ("slide", 10, 1) stores the four ledx10_reserve storyboards.
                    case 10:
                        {
                            if (_Direction == 2)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx10") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx10") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx10") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx10") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if (_Direction == 1)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx10_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx10_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx10_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx10_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        break;
                    // Length 11. Direction 2 puts Slide_slot2_ledx11 at index 1.
                    case 11:
                        {
                            if (_Direction == 2)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx11") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx11") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx11") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx11") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if (_Direction == 1)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx11_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx11_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx11_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx11_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        break;
                    // Length 12, the largest slide length with its own case. A length of 13
                    // already reaches default and loads the ledx4 set.
                    case 12:
                        {
                            if (_Direction == 2)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx12") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx12") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx12") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx12") as System.Windows.Media.Animation.Storyboard;
                            }
                            else if (_Direction == 1)
                            {
                                aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx12_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx12_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx12_reserve") as System.Windows.Media.Animation.Storyboard;
                                aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx12_reserve") as System.Windows.Media.Animation.Storyboard;
                            }
                        }
                        break;
                    // Lengths outside 1 to 12 load the unsuffixed ledx4 set and ignore _Direction.
                    // Even a direction such as 5, which assigns nothing inside cases 1 to 12,
                    // fills all four slots here.
                    default:
                        {
                            aStoryboard[0] = this.TryFindResource("Slide_slot1_ledx4") as System.Windows.Media.Animation.Storyboard;
                            aStoryboard[1] = this.TryFindResource("Slide_slot2_ledx4") as System.Windows.Media.Animation.Storyboard;
                            aStoryboard[2] = this.TryFindResource("Slide_slot3_ledx4") as System.Windows.Media.Animation.Storyboard;
                            aStoryboard[3] = this.TryFindResource("Slide_slot4_ledx4") as System.Windows.Media.Animation.Storyboard;
                        }
                        break;
                }
            }
            else if (_mode == "cross")
            {
                #region torch_cross
                // The cross branch writes one storyboard into Array_Storyboard[7] and leaves
                // aStoryboard alone. _Direction is never read, so ("cross", 5, 1) and ("cross", 5,
                // 2) behave the same.
                switch (_length)
                {
                    // Length 1. Cross keys exist only for slot1, and the result always goes to
                    // index 7 of Array_Storyboard.
                    case 1:
                        {
                            // Array_Storyboard needs at least eight elements. Otherwise this
                            // assignment throws IndexOutOfRangeException before any handler is
                            // attached.
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx1") as System.Windows.Media.Animation.Storyboard;
                            // The handler goes on the storyboard just stored. If the lookup gave
                            // null, this dereference throws NullReferenceException, whereas the
                            // other branches simply keep the null. Each call that reaches a line
                            // like this adds one more subscription to the object returned, and
                            // StoryboardCompleted runs once per subscription when that storyboard
                            // completes.
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Length 2. ("cross", 2, 9) stores Teleport_slot1_ledx2 and subscribes the
                    // handler; the direction value plays no part.
                    case 2:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx2") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Length 3 uses the same key as default, so ("cross", 3, 1) and ("cross", 20,
                    // 1) look up the same resource.
                    case 3:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx3") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Length 4. The previous reference in index 7 is replaced, and any handler
                    // already on the old storyboard stays attached to it, because nothing here
                    // unsubscribes.
                    case 4:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx4") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Length 5. Teleport_slot1_ledx5 is stored first, and then the
                    // StoryboardCompleted subscription is added to it.
                    case 5:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx5") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Length 6. If Teleport_slot1_ledx6 is not found, index 7 is set to null and
                    // the next line throws, leaving that null in the array.
                    case 6:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx6") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Length 7. Index 7 receives Teleport_slot1_ledx7.
                    case 7:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx7") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Length 8. The ledx number in the key matches _length for each case from 1 to
                    // 12.
                    case 8:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx8") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Length 9. The lookup and then the subscription, in that order; swapping them
                    // would attach the handler to the storyboard from the previous call instead.
                    case 9:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx9") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Length 10. Teleport_slot1_ledx10 is a separate key from
                    // Teleport_slot1_ledx1.
                    case 10:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx10") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Length 11. The storyboard stored here also gains one more
                    // StoryboardCompleted subscription.
                    case 11:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx11") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Length 12, the largest cross length with its own case.
                    case 12:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx12") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                    // Lengths outside 1 to 12 fall back to Teleport_slot1_ledx3. For example,
                    // ("cross", 0, 1) stores that storyboard in index 7 and subscribes the handler
                    // to it.
                    default:
                        {
                            Array_Storyboard[7] = this.TryFindResource("Teleport_slot1_ledx3") as System.Windows.Media.Animation.Storyboard;
                            Array_Storyboard[7].Completed += StoryboardCompleted;
                        }
                        break;
                        
                }
                #endregion
            }
            else if (_mode == "comet")
            {
                // The comet branch covers lengths 1 to 18 and has no default case. ("comet", 19,
                // 1) or ("comet", 0, 1) leaves both arrays exactly as they were.
                switch (_length)
                {
                    // Length 1 for comet. An inner switch on _Direction picks one of two key sets.
                    case 1:
                        {
                           // The direction is matched exactly here: 1 selects the plain Lightspeed
                           // keys and 2 the _reserve keys. This is the reverse of slide, where 2
                           // is plain, and unlike running, which has no exact match.
                           switch(_Direction)
                            {
                                // Direction 1. ("comet", 1, 1) puts Lightspeed_slot1_ledx1 at
                                // index 0 through Lightspeed_slot4_ledx1 at index 3.
                                case 1:
                                    {
                                            aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx1") as System.Windows.Media.Animation.Storyboard;
                                            aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx1") as System.Windows.Media.Animation.Storyboard;
                                            aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx1") as System.Windows.Media.Animation.Storyboard;
                                            aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx1") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    // This break leaves only the inner direction switch; the outer
                                    // break that follows then leaves the length switch.
                                    break;
                                // Direction 2 reads the Lightspeed keys with the _reserve suffix,
                                // for example Lightspeed_slot1_ledx1_reserve at index 0.
                                case 2:
                                    {
                                            aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx1_reserve") as System.Windows.Media.Animation.Storyboard;
                                            aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx1_reserve") as System.Windows.Media.Animation.Storyboard;
                                            aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx1_reserve") as System.Windows.Media.Animation.Storyboard;
                                            aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx1_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                // Any other direction leaves the inner switch without assigning,
                                // so ("comet", 1, 0) changes nothing in aStoryboard.
                                default:
                                    break;
                                
                            }

                        }
                        break;
                    // Length 2. ("comet", 2, 1) stores Lightspeed_slot1_ledx2 to
                    // Lightspeed_slot4_ledx2, and ("comet", 2, 2) stores the _reserve versions.
                    case 2:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx2") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx2") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx2") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx2") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx2_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx2_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx2_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx2_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                // For length 2 as well, a direction other than 1 or 2 assigns
                                // nothing.
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 3. Direction 2 puts Lightspeed_slot3_ledx3_reserve at index 2.
                    case 3:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx3") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx3") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx3") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx3") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx3_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx3_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx3_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx3_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 4. ("comet", 4, 1) reads Lightspeed_slot1_ledx4 first and
                    // Lightspeed_slot4_ledx4 last.
                    case 4:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx4") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx4") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx4") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx4") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx4_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx4_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx4_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx4_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 5. A key that is not found leaves null at its index; the remaining
                    // three lookups still run.
                    case 5:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx5") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx5") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx5") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx5") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx5_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx5_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx5_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx5_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 6. Direction 1 stores Lightspeed_slot2_ledx6 at index 1.
                    case 6:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx6") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx6") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx6") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx6") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx6_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx6_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx6_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx6_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 7. ("comet", 7, 2) stores Lightspeed_slot4_ledx7_reserve at index 3.
                    case 7:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx7") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx7") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx7") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx7") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx7_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx7_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx7_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx7_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 8. The inner switch is the only place _Direction is read in this
                    // branch; the outer switch depends on _length alone.
                    case 8:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx8") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx8") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx8") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx8") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx8_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx8_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx8_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx8_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }
                        }
                        break;
                    // Length 9. Direction 1 reads the four plain ledx9 keys and direction 2 the
                    // four ledx9_reserve keys.
                    case 9:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx9") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx9") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx9") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx9") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx9_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx9_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx9_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx9_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 10. Lightspeed_slot1_ledx10 and Lightspeed_slot1_ledx1 are separate
                    // keys because lookups match the whole string.
                    case 10:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx10") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx10") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx10") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx10") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx10_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx10_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx10_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx10_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 11. ("comet", 11, 3) reaches the inner default and keeps the previous
                    // four entries.
                    case 11:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx11") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx11") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx11") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx11") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx11_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx11_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx11_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx11_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 12. Direction 1 puts Lightspeed_slot1_ledx12 at index 0.
                    case 12:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx12") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx12") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx12") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx12") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx12_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx12_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx12_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx12_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 13, past the top of the slide and cross ranges. Comet still has its
                    // own case for it.
                    case 13:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx13") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx13") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx13") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx13") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx13_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx13_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx13_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx13_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }
                        }
                        break;
                    // Length 14. ("comet", 14, 2) stores Lightspeed_slot2_ledx14_reserve at index
                    // 1.
                    case 14:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx14") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx14") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx14") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx14") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx14_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx14_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx14_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx14_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 15. Direction 1 reads Lightspeed_slot3_ledx15 for index 2.
                    case 15:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx15") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx15") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx15") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx15") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx15_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx15_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx15_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx15_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 16. A new comet length needs its own case with both direction blocks;
                    // without one it matches nothing and leaves the arrays as they were.
                    case 16:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx16") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx16") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx16") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx16") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx16_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx16_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx16_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx16_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }
                        }
                        break;
                    // Length 17. ("comet", 17, 1) stores Lightspeed_slot1_ledx17 through
                    // Lightspeed_slot4_ledx17.
                    case 17:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx17") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx17") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx17") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx17") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx17_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx17_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx17_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx17_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;

                            }

                        }
                        break;
                    // Length 18, the largest comet length. Direction 2 puts
                    // Lightspeed_slot4_ledx18_reserve at index 3, and 19 or more matches no case.
                    case 18:
                        {
                            switch (_Direction)
                            {
                                case 1:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx18") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx18") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx18") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx18") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                case 2:
                                    {
                                        aStoryboard[0] = this.TryFindResource("Lightspeed_slot1_ledx18_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[1] = this.TryFindResource("Lightspeed_slot2_ledx18_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[2] = this.TryFindResource("Lightspeed_slot3_ledx18_reserve") as System.Windows.Media.Animation.Storyboard;
                                        aStoryboard[3] = this.TryFindResource("Lightspeed_slot4_ledx18_reserve") as System.Windows.Media.Animation.Storyboard;
                                    }
                                    break;
                                default:
                                    break;
                            }

                        }
                        // Last case of the comet switch. After it the method returns without
                        // checking any stored reference.
                        break;
                  
                }
            }

        }


        #endregion
    }
}
