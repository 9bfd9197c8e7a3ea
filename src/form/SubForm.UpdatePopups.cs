/*
 * Handles one frame of input for SubForm's popup types, picking a branch by type_. Each branch
 * reads key pulses and repeats from canvas_ and soft-label presses from apdat_, and moves select_,
 * page_ and scrollValue_ with wraparound. It answers by pushing a new SubForm set up through
 * fields such as tournamentData_, sponsorData_, itemData_ or workI_, by popping itself, or by
 * switching formMan_ to the game form. A child reports back through result_ on the dialog_ or
 * subForm_ field the parent kept, and the parent reads and clears that field on a later frame.
 * Several types hand the whole frame to their own Update_ method.
 */
namespace form
{
using java.lang;
using java.util;
using game;
using data;
using main;
using bririlin.unity.util;
using bririlin.common.cfg;
using kfw;

public partial class SubForm : MyFormBase, JRunnable
{
    /// <summary>
    /// Returns whatever Push or Pop returns when the form opens or closes something. Returns false
    /// after formMan_ switches to the game form and in a few early exits, and true when the frame
    /// ends with the form still in place. The workI_, value1_ and value2_ fields mean different
    /// things for each type_, so read each branch's own use before reusing them.
    /// </summary>
    private bool Update_popups()
    {
        // The rank-up popup has two pages. Page 0 plays the jingle on its first counted frame, and
        // page 1 starts after an effect animation.
        if (type_ == TYPE_EVENT_RANKUP)
        {
            if (page_ == 0 && frame_ == 1)
            {
                apdat_.PlayJingle(AppData.RESSOUND_SND_JINGLE_HAPPY);
            }
            // When Config.DEBUG_CMD is set, holding key state 64 counts as an OK press. The same
            // debug test appears on several other branches.
            if (canvas_.CheckKeyPulse(C.PAD_OK) || (Config.DEBUG_CMD && canvas_.CheckKeyState(64)))
            {
                if (page_ == 0)
                {
                    // The first press on page 0 jumps to the last frame listed in
                    // CLUBRANKUP_ANIME. Only a press after that point moves to page 1, so one
                    // press never skips the animation and the page change together.
                    if (frame_ < CLUBRANKUP_ANIME[CLUBRANKUP_ANIME.Length - 1])
                    {
                        frame_ = CLUBRANKUP_ANIME[CLUBRANKUP_ANIME.Length - 1];
                    }
                    else
                    {
                        page_ = 1;
                        frame_ = 0;
                        // frame_ is reset to 0 so page 1 runs its own timing from the start, and
                        // the effect is added only once, on the page switch.
                        AddEffectAnime(26, 120, 103, 0, 0);
                    }
                }
                else
                {
                    // On page 1 the first press jumps to frame 20 and the next press closes the
                    // popup.
                    if (frame_ < 20)
                    {
                        frame_ = 20;
                    }
                    else
                    {
                        return Pop();
                    }
                }
            }
        }
        else if (type_ == TYPE_EVENT_QUESTMATCH_VICTORY)
        {
            // The victory popup follows the same two-press pattern: the first press jumps to frame
            // 20 and a later one pops.
            if (frame_ == 1)
            {
                apdat_.PlayJingle(AppData.RESSOUND_SND_JINGLE_HAPPY);
            }
            if (canvas_.CheckKeyPulse(C.PAD_OK) || (Config.DEBUG_CMD && canvas_.CheckKeyState(64)))
            {
                if (frame_ < 20)
                {
                    frame_ = 20;
                }
                else
                {
                    return Pop();
                }
            }
        }
        else
        {
            // TYPE_EVENT_GETEXP_ALL does nothing here and reaches the final return true.
            if (type_ == TYPE_EVENT_GETEXP_ALL)
            {
            }
            else if (type_ == TYPE_CHANGE_GAMEFORM)
            {
                // The camera state is set before the form change. The method returns false instead
                // of popping, because the current form has been replaced.
                apdat_.camera.ChangeCameraState(0);
                formMan_.ChangeCurrentForm(apdat_.frmGame_);
                return(false);
            }
            else if (type_ == TYPE_CHANGE_GAMEFORM_FROMWORLDMAP)
            {
                apdat_.camera.ChangeCameraState(0);
                // Coming from the world map, the camera is also moved to the map's main base
                // position before the game form takes over.
                apdat_.camera.SetMapMainBasePos();
                formMan_.ChangeCurrentForm(apdat_.frmGame_);
                return(false);
            }
            else if (type_ == TYPE_CHANGE_BGM_MAIN)
            {
                // A one-shot popup: it starts the main BGM and removes itself on the same frame it
                // first updates.
                apdat_.PlayBgm(AppData.RESSOUND_SND_BGM_MAIN);
                return(Pop());
            }
            else if (type_ == TYPE_TOURNAMENT_P1_LIST)
            {
                // ary1 and ary2 are indexed in parallel by page_. Here ary1 holds one Vector of
                // TournamentData per page and ary2 a JInteger per page.
                Vector vec1 = (Vector)ary1.ElementAt(page_);
                int beginIndex = ((JInteger)ary2.ElementAt(page_)).IntValue();
                int size = vec1.Size();
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    // Adding size before the modulo keeps the result non-negative. For example,
                    // with 4 entries, UP from 0 gives (0 - 1 + 4) % 4 = 3.
                    select_ = (select_ - 1 + size) % size;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1) % size;
                }
                int psize = ary1.Size();
                // The page from before this frame's key handling, kept so a page change can be
                // detected below.
                int ppage = page_;
                if (canvas_.CheckKeyRepeat(C.PAD_LEFT))
                {
                    page_ = (page_ - 1 + psize) % psize;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_RIGHT))
                {
                    page_ = (page_ + 1) % psize;
                }
                if (ppage != page_)
                {
                    // On a page change the cursor and scroll return to the top, so select_ cannot
                    // point past the end of a shorter list on the new page.
                    scrollValue_ = 0;
                    select_      = 0;
                }
                int dispMax = 5;
                // Keeps select_ inside a window of dispMax rows starting at scrollValue_. For
                // example, with scrollValue_ 0 and select_ 7, the window moves to 7 - 5 + 1 = 3
                // and shows rows 3 to 7.
                if (scrollValue_ > select_)
                {
                    scrollValue_ = select_;
                }
                if (scrollValue_ + dispMax <= select_)
                {
                    scrollValue_ = select_ - dispMax + 1;
                }
                // workI_[0] and workI_[1] hold the select and scroll values of the previous frame.
                // All forms are redrawn only when either one changed.
                if (workI_[0] != select_ || workI_[1] != scrollValue_)
                {
                    formMan_.DrawAllForms();
                }
                workI_[0] = select_;
                workI_[1] = scrollValue_;
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    // The page's data is read again because page_ may have changed earlier this
                    // frame.
                    vec1 = (Vector)ary1.ElementAt(page_);
                    beginIndex = ((JInteger)ary2.ElementAt(page_)).IntValue();
                    TournamentData td = (TournamentData)vec1.ElementAt(select_);
                    // An entry whose state_ is 0 ignores OK, and the list stays open.
                    if (td.state_ == 0)
                    {
                        return(true);
                    }
                    SubForm tournamentInfo = new SubForm(TYPE_TOURNAMENT_P2_INFO);
                    tournamentInfo.value1_          = value1_;
                    tournamentInfo.tournamentData_ = td;
                    // TournamentData.RemoveNew runs with value1_ both when an entry is opened and
                    // when the list is closed with soft label 2.
                    TournamentData.RemoveNew(value1_);
                    return(Push(tournamentInfo));
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    TournamentData.RemoveNew(value1_);
                    return(Pop());
                }
            }
            else if (type_ == TYPE_TOURNAMENT_P2_INFO)
            {
                // In this type ary2 holds TournamentData objects, not the JIntegers the list type
                // stores there. tournamentData_ is reloaded from it by page_ on every frame.
                tournamentData_ = (TournamentData)ary2.ElementAt(page_);
                if (canvas_.CheckKeyRepeat(C.PAD_LEFT))
                {
                    // Two buttons side by side. LEFT and RIGHT toggle select_ between 0 and 1.
                    select_ = (select_ - 1 + 2) % 2;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_RIGHT))
                {
                    select_ = (select_ + 1) % 2;
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    switch (select_)
                    {
                        case 0:
                            // Button 0 opens the entry screen for this tournament.
                            SubForm joinList = new SubForm(TYPE_TOURNAMENT_P3_JOIN_LIST);
                            joinList.tournamentData_ = tournamentData_;
                            return(Push(joinList));
                        case 1:
                            // Button 1 shows the bracket view when there is more than one
                            // matchEnemy_, and the single-opponent info otherwise. Push's result
                            // is not returned here; the break leads to the final return true.
                            if (tournamentData_.matchEnemy_.Length > 1)
                            {
                                Push(new SubForm(TYPE_TOURNAMENT_P25_INFO_TOURNAMENT)
                                       {
                                           tournamentData_ = tournamentData_
                                       });
                            }
                            else
                            {
                                Push(new SubForm(TYPE_EDIT_ENEMYINFO_FROM_INFO)
                                       {
                                           tournamentData_ = tournamentData_
                                       });
                            }
                            break;
                    }
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_TOURNAMENT_P25_INFO_TOURNAMENT)
            {
                Update_tournamentP25InfoTournament();
            }
            else if (type_ == TYPE_TOURNAMENT_P3_JOIN_LIST)
            {
                // This type redraws all forms on every frame, not only on change.
                formMan_.DrawAllForms();
                if (frame_ == 1)
                {
                    // Event 200 fires once, on frame 1 of this form.
                    apdat_.ExecEvent(200, null);
                }
                TournamentData td = tournamentData_;
                // A confirmation dialog pushed earlier by this form is read once and cleared.
                // Result 0, the first button, commits the entry.
                if (dialog_ != null)
                {
                    int dr = dialog_.result_;
                    dialog_ = null;
                    if (dr == 0)
                    {
                        // Committing stores the entry, switches to the game form and fires event
                        // 110 with the name and schedule joined by a tab. Event 275 fires only if
                        // it has not run before, and the join cost is taken last.
                        udat_.SetJoinTournamentData(td);
                        formMan_.ChangeCurrentForm(apdat_.frmGame_);
                        apdat_.ExecEvent(110, tournamentData_.name_ + "\t" + tournamentData_.schedule_, null);
                        if (!apdat_.CheckAlreadyEvent(275))
                        {
                            apdat_.ExecEvent(275, null);
                        }
                        apdat_.SubMoney(td.joinCost_, 0);
                        return(false);
                    }
                }
                int popmax    = 3;
                int matchForm = 0;
                // Maps the tournament's matchForm_ to a number of entry slots: 0 gives 1 slot, 1
                // gives 2 slots and 2 gives 4 slots. That count bounds the UP/DOWN cycle and the
                // slot check below.
                if (td.matchForm_ == 0)
                {
                    matchForm = 1;
                }
                else if (td.matchForm_ == 1)
                {
                    matchForm = 2;
                }
                else if (td.matchForm_ == 2)
                {
                    matchForm = 4;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    select_ = (select_ - 1 + matchForm) % matchForm;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1) % matchForm;
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    // Row 99 is a confirm row that sits outside the slot range. Before the dialog
                    // opens, every slot in udat_.tournament_entryAry_ up to matchForm must be
                    // filled; if any is null, event 229 fires and nothing else happens.
                    if (select_ == 99)
                    {
                        bool set = true;
                        for (int i = 0; i < matchForm; i++)
                        {
                            if (udat_.tournament_entryAry_[i] == null)
                            {
                                set = false;
                                break;
                            }
                        }
                        if (!set)
                        {
                            apdat_.ExecEvent(229, null);
                            return(false);
                        }
                        dialog_ = MakeDialog("このメンバーで出場します", BUTTONSTR_HAI_IIE);
                        return(Push(dialog_));
                    }
                    else
                    {
                        // Any other row opens the player picker for that slot, passing the slot
                        // index in value2_ and 0 in value1_.
                        SubForm playerList = new SubForm(TYPE_TOURNAMENT_P4_PLAYER_LIST_NEW);
                        playerList.value1_          = 0;
                        playerList.value2_          = select_;
                        playerList.tournamentData_ = td;
                        return(Push(playerList));
                    }
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
                else if (apdat_.IsPushSoftLabel(8))
                {
                    // Soft label 8 toggles value1_ between 0 and 1.
                    value1_ = 1 - value1_;
                }
            }
            else if (type_ == TYPE_TOURNAMENT_BATTLE_TROPHY)
            {
                // The trophy list scrolls only when it has more than 6 rows. max is the number of
                // rows beyond the first 6. For example, with 9 rows max is 3, so scrollValue_
                // cycles through 0, 1 and 2.
                int lineMax   = 6;
                int rankIdMax = ary1.Size();
                if (rankIdMax > lineMax)
                {
                    int max = rankIdMax - lineMax;
                    if (canvas_.CheckKeyRepeat(C.PAD_UP))
                    {
                        scrollValue_ = (scrollValue_ - 1 + max) % max;
                    }
                    else if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                    {
                        scrollValue_ = (scrollValue_ + 1 + max) % max;
                    }
                }
                // OK and soft label 2 both simply close the trophy list.
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    return(Pop());
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_TOURNAMENT_GRADE_APPROVAL)
            {
                // Both grade-up checks and the current grade are read on every frame. tgdid is
                // true while the current grade's id_ is 0, and only then do LEFT and RIGHT choose
                // between two buttons.
                bool up  = TournamentGradeData.IsTournamentGradeUp(0);
                bool up2 = TournamentGradeData.IsTournamentGradeUp(1);
                TournamentGradeData tgd1 = udat_.GetTournamentGradeData();
                bool max   = udat_.IsMaxTournamentGrade();
                bool tgdid = tgd1.id_ == 0;
                if (tgdid)
                {
                    if (canvas_.CheckKeyRepeat(C.PAD_LEFT))
                    {
                        select_ = (select_ - 1 + 2) % 2;
                    }
                    if (canvas_.CheckKeyRepeat(C.PAD_RIGHT))
                    {
                        select_ = (select_ + 1) % 2;
                    }
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    // At grade id 0 with the second button chosen, each press runs the first of
                    // events 272, 273 and 274 that has not run yet. After 272 or 273 the form
                    // stays open; the popup closes once 274 has run or was already done.
                    if (tgdid && select_ == 1)
                    {
                        if (!apdat_.CheckAlreadyEvent(272))
                        {
                            apdat_.ExecEvent(272, null);
                            return(true);
                        }
                        if (!apdat_.CheckAlreadyEvent(273))
                        {
                            apdat_.ExecEvent(273, null);
                            return(true);
                        }
                        if (!apdat_.CheckAlreadyEvent(274))
                        {
                            apdat_.ExecEvent(274, null);
                        }
                        return(Pop());
                    }
                    else if (max)
                    {
                        // At the maximum grade, OK only closes the popup.
                        return(Pop());
                    }
                    else if (up && up2)
                    {
                        // The promotion needs both grade-up checks to pass. From grade id 0 it
                        // also takes 50 money with record code 5.
                        if (tgdid)
                        {
                            apdat_.SubMoney(50, 5);
                        }
                        // The script gets STR_RANK at paramI_[24] + 1, which is the rank after the
                        // current one, because AddTournamentRank only runs afterwards.
                        apdat_.ExecuteScript(tgd1.execsScript_, true, AppData.STR_RANK[udat_.paramI_[24] + 1], null, 0, 0, -1);
                        udat_.AddTournamentRank();
                        // The play-log line adds one to save_.ints[1] and save_.ints[2] and ends
                        // with paramI_[24] as it stands after the rank was raised.
                        string insstr = (apdat_.save_.ints[1] + 1) + "年 " + (apdat_.save_.ints[2] + 1) + "月, 大会ｸﾞﾚｰﾄﾞUP, 大会rank = " + udat_.paramI_[24];
                        udat_.AddPlayLog(7, insstr);
                        if (tgdid)
                        {
                            if (!apdat_.CheckAlreadyEvent(310))
                            {
                                apdat_.ExecEvent(310, null);
                            }
                        }
                        return(Pop());
                    }
                    else
                    {
                        // When a grade-up check fails, event 231 fires and the popup stays open.
                        apdat_.ExecEvent(231, null);
                    }
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_EDIT)
            {
                // Update_edit handles the edit screen and returns true when the screen should
                // close.
                if (Update_edit())
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_MATCH_POLICY)
            {
                Update_matchPolicy();
            }
            else if (type_ == TYPE_CLUBACTIVITY_LIST)
            {
                // Club activity list. value1_ holds the previous frame's scroll position and is
                // used only to trigger a redraw when it changes.
                int psize = ary1.Size();
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    select_ = (select_ - 1 + psize) % psize;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1) % psize;
                }
                int lineMax = 6;
                if (scrollValue_ > select_)
                {
                    scrollValue_ = select_;
                }
                if (scrollValue_ + lineMax <= select_)
                {
                    scrollValue_ = select_ - lineMax + 1;
                }
                if (value1_ != scrollValue_)
                {
                    formMan_.DrawAllForms();
                }
                value1_ = scrollValue_;
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    ClubActivityData cad1 = (ClubActivityData)ary1.ElementAt(select_);
                    // An activity of type_ 7 opens its guest list. An activity with flag bit 32
                    // set and state_ 2 only fires event 370 with its name. All others open the
                    // info screen after the new marks are cleared.
                    if (cad1.type_ == 7)
                    {
                        return(Push(new SubForm(TYPE_CLUBACTIVITY_COURSE_GUEST_LIST)
                                      {
                                          clubActivityData_ = cad1
                                      }));
                    }
                    if (BitUtil.Check(cad1.flag_, 32) && cad1.state_ == 2)
                    {
                        apdat_.ExecEvent(370, cad1.name_);
                        return(true);
                    }
                    else
                    {
                        ClubActivityData.RemoveNewMark();
                        SubForm asEventInfo = new SubForm(TYPE_AS_EVENT_INFO);
                        asEventInfo.clubActivityData_ = cad1;
                        return(Push(asEventInfo));
                    }
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    ClubActivityData.RemoveNewMark();
                    return(Pop());
                }
            }
            else if (type_ == TYPE_CLUBACTIVITY_INFO)
            {
                // The info screen has two buttons. Button 0 carries out the activity and button 1
                // closes the screen.
                int selectMax = 2;
                if (canvas_.CheckKeyRepeat(C.PAD_LEFT))
                {
                    select_ = (select_ - 1 + selectMax) % selectMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_RIGHT))
                {
                    select_ = (select_ + 1) % selectMax;
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    if (select_ == 0)
                    {
                        ClubActivityData cad2 = clubActivityData_;
                        // For type_ 6 the extension level is checked before any payment. If the
                        // level is already at maximum, or the next level is above the allowed
                        // maximum, the screen closes and nothing is paid.
                        if (cad2.type_ == 6)
                        {
                            int able = ClubActivityData.GetAbleMaxExtensionLv();
                            int next = ClubActivityData.GetNextExtensionLv();
                            if (ClubActivityData.IsExtensionLvMax() || next > able)
                            {
                                return(Pop());
                            }
                        }
                        // The cost comes from ClubActivityData.GetCost, except for type_ 7, where
                        // playerData_'s elevation cost replaces it. If PayPoint fails the method
                        // returns false and the screen stays.
                        int cost_type = cad2.costType_;
                        int co        = ClubActivityData.GetCost(cad2);
                        if (cad2.type_ == 7)
                        {
                            PlayerData pd = playerData_;
                            co = pd.GetElevationCost();
                        }
                        if (!udat_.PayPoint(cost_type, co, false, true, 5))
                        {
                            return(false);
                        }
                        // result_ 0 is set only after a successful payment, so a parent reading it
                        // knows the activity went ahead.
                        result_ = 0;
                        // Type 0 has nothing more to do here, so the frame ends at the final
                        // return true with the screen still open.
                        if (cad2.type_ == 0)
                        {
                        }
                        else if (cad2.type_ == 6)
                        {
                            // The level check is repeated after payment. When the next level is
                            // allowed, the club site level is raised and the coat-open effect
                            // starts. The pushed CHANGE_GAMEFORM popup switches to the game form
                            // on its next update.
                            int able = ClubActivityData.GetAbleMaxExtensionLv();
                            int next = ClubActivityData.GetNextExtensionLv();
                            if (ClubActivityData.IsExtensionLvMax())
                            {
                                return(Pop());
                            }
                            else
                            {
                                if (next <= able)
                                {
                                    ClubManager cm = ClubManager.GetInstance();
                                    cm.Update_clubSiteLv(next);
                                    apdat_.frmGame_.Start_coatOpenEff(next, 0);
                                    return(Push(new SubForm(TYPE_CHANGE_GAMEFORM)));
                                }
                                else
                                {
                                    return(Pop());
                                }
                            }
                        }
                        else if (cad2.type_ == 7)
                        {
                            // For type_ 7 a celebration popup in mode 2 is pushed with this player
                            // and activity, and then Pop's result is returned.
                            PlayerData pd = playerData_;
                            SubForm yorokobi  = MakeEventYorokobi(2, null);
                            yorokobi.playerData_         = playerData_;
                            yorokobi.clubActivityData_ = clubActivityData_;
                            Push(yorokobi);
                            return(Pop());
                        }
                    }
                    else
                    {
                        return(Pop());
                    }
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_CLUBACTIVITY_SCOUT_CANDIDATE)
            {
                // subForm_ holds the candidate info screen opened below. When it reports result 0
                // with a player, that player is hired: a mode 0 celebration is pushed, the player
                // leaves ary1 and the cursor returns to the first entry.
                if (subForm_ != null)
                {
                    int result        = subForm_.result_;
                    PlayerData pd_res = subForm_.playerData_;
                    subForm_ = null;
                    if (result == 0 && pd_res != null)
                    {
                        SubForm yorokobi = MakeEventYorokobi(0, null);
                        yorokobi.playerData_ = pd_res;
                        Push(yorokobi);
                        AppData.LogOut("■SubForm.java update() 雇用 name = " + pd_res.GetFullName() + ", uid = " + pd_res.uid_);
                        ary1.RemoveElement(pd_res);
                        select_ = 0;
                        if (!apdat_.CheckAlreadyEvent(316))
                        {
                            // Event 316 fires only on the first hire. When the last candidate is
                            // gone the whole scouting screen closes.
                            apdat_.ExecEvent(316, null);
                        }
                        if (ary1.Size() == 0)
                        {
                            return(Pop());
                        }
                    }
                }
                // dialog_ is the end-scouting confirmation. Result 0 closes the screen; any other
                // result keeps scouting.
                if (dialog_ != null)
                {
                    int result = dialog_.result_;
                    dialog_ = null;
                    if (result == 0)
                    {
                        return(Pop());
                    }
                }
                int listMax = ary1.Size();
                // The up and down keys move between the candidate list and row 99.
                // value2_ remembers the list position so the cursor can return to it. The bound
                // check covers a list that has shrunk since then.
                if (canvas_.CheckKeyRepeat(C.PAD_UP) || canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    if (select_ == 99)
                    {
                        select_ = (value2_ < listMax) ? value2_ : 0;
                    }
                    else
                    {
                        value2_ = select_;
                        select_ = 99;
                    }
                }
                // LEFT and RIGHT cycle through the candidates, with the same wraparound formula as
                // the lists.
                if (canvas_.CheckKeyRepeat(C.PAD_LEFT))
                {
                    select_ = (select_ - 1 + listMax) % listMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_RIGHT))
                {
                    select_ = (select_ + 1) % listMax;
                }
                // workI_[2] counts down one per frame. When the cursor moves to a different
                // candidate, workI_[1] records that candidate and workI_[2] restarts at the last
                // value in WORKI_TRAINING_TOP_CHEEAR_ANIME.
                if (workI_[2] > 0)
                {
                    workI_[2]--;
                }
                if (workI_[0] != select_ && select_ < listMax)
                {
                    workI_[1] = select_;
                    workI_[2] = WORKI_TRAINING_TOP_CHEEAR_ANIME[WORKI_TRAINING_TOP_CHEEAR_ANIME.Length - 1];
                }
                workI_[0] = select_;
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    if (select_ < listMax)
                    {
                        PlayerData pd = (PlayerData)ary1.ElementAt(select_);
                        // The event fired is 287 plus the id_ of the candidate's category data.
                        // The child gets its own Vector copy of ary1 and starts at the chosen
                        // player's index, so paging in the child does not change this list.
                        apdat_.ExecEvent(287 + pd.GetCategoryData().id_, null);
                        subForm_ = new SubForm(TYPE_CLUBACTIVITY_SCOUT_CANDIDATE_INFO);
                        subForm_.playerData_ = pd;
                        subForm_.ary1 = new Vector();
                        for (int i = 0; i < ary1.Size(); i++)
                        {
                            subForm_.ary1.Add(ary1.ElementAt(i));
                        }
                        subForm_.page_ = subForm_.ary1.IndexOf(pd);
                        return(Push(subForm_));
                    }
                    else if (select_ == 99)
                    {
                        // Row 99 and soft label 2 open the same end-scouting dialog. Its answer is
                        // read at the top of this branch on a later frame.
                        dialog_ = MakeDialog("選手勧誘を終了しますか", BUTTONSTR_HAI_IIE);
                        return(Push(dialog_));
                    }
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    dialog_ = MakeDialog("選手勧誘を終了しますか", BUTTONSTR_HAI_IIE);
                    return(Push(dialog_));
                }
            }
            else if (type_ == TYPE_CLUBACTIVITY_COURSE_GUEST_LIST)
            {
                // When the CLUBACTIVITY_INFO screen opened below returns result 0, the guest list
                // is rebuilt with Init_clubActivityCourseGuestList. The list closes itself once no
                // guests remain.
                if (subForm_ != null)
                {
                    int result = subForm_.result_;
                    subForm_ = null;
                    if (result == 0)
                    {
                        Init_clubActivityCourseGuestList();
                        if (ary1.Size() == 0)
                        {
                            return(Pop());
                        }
                    }
                }
                int listMax = ary1.Size();
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    select_ = (select_ - 1 + listMax) % listMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1) % listMax;
                }
                // LEFT and RIGHT switch page_ between 0 and 1 without touching select_ or the
                // scroll.
                int pageMax = 2;
                if (canvas_.CheckKeyRepeat(C.PAD_LEFT))
                {
                    page_ = (page_ - 1 + pageMax) % pageMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_RIGHT))
                {
                    page_ = (page_ + 1) % pageMax;
                }
                int lineMax = 6;
                if (scrollValue_ > select_)
                {
                    scrollValue_ = select_;
                }
                if (scrollValue_ + lineMax <= select_)
                {
                    scrollValue_ = select_ - lineMax + 1;
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    // The chosen guest goes to the activity info screen as playerData_, which that
                    // screen uses for the type_ 7 cost. The screen is kept in subForm_ so its
                    // result can be read back.
                    PlayerData pd = (PlayerData)ary1.ElementAt(select_);
                    subForm_ = new SubForm(TYPE_CLUBACTIVITY_INFO);
                    subForm_.clubActivityData_ = clubActivityData_;
                    subForm_.playerData_         = pd;
                    return(Push(subForm_));
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_AS_EVENT_INFO)
            {
                Update_asEventInfo();
            }
            else if (type_ == TYPE_AS_EVENT_PRESENT_ITEM_TOP)
            {
                Update_asEventPresentItemTop();
            }
            else if (type_ == TYPE_AS_EVENT_PRESENT_ITEM_SELECT)
            {
                Update_asEventPresentItemSelect();
            }
            else if (type_ == TYPE_AS_EVENT_ANIME)
            {
                // While on page 0 and before ASEVENT_ANIME_TIME[1], holding OK runs two animation
                // steps in one frame. Between the two calls frame_ and frame2_ each go up by one,
                // so the second call sees the next frame.
                int num = 1;
                if (page_ == 0 && frame_ < ASEVENT_ANIME_TIME[1] && canvas_.CheckKeyState(C.PAD_OK))
                {
                    num += 1;
                }
                for (int i = 0; i < num; i++)
                {
                    Update_asEventAnime();
                    if (num >= 2 && i != num - 1)
                    {
                        frame_  += 1;
                        frame2_ += 1;
                    }
                }
            }
            else if (type_ == TYPE_AS_EVENT_AFTER)
            {
                Update_asEventAfter();
            }
            else if (type_ == TYPE_SPONSOR_LIST2)
            {
                // Sponsor list with a 6-row window. value1_ holds the previous scroll position for
                // the redraw check.
                int listMax = ary1.Size();
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    select_ = (select_ - 1 + listMax) % listMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1) % listMax;
                }
                int lineMax = 6;
                if (scrollValue_ > select_)
                {
                    scrollValue_ = select_;
                }
                if (scrollValue_ + lineMax <= select_)
                {
                    scrollValue_ = select_ - lineMax + 1;
                }
                if (value1_ != scrollValue_)
                {
                    formMan_.DrawAllForms();
                }
                int pageMax = 2;
                if (canvas_.CheckKeyRepeat(C.PAD_LEFT))
                {
                    page_ = (page_ - 1 + pageMax) % pageMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_RIGHT))
                {
                    page_ = (page_ + 1) % pageMax;
                }
                // select_ is clamped into 0 to listMax - 1 before use. For example, with 3 entries
                // a select_ of 5 becomes 2.
                select_ = AppData.Clamp(select_, 0, listMax - 1);
                value1_ = scrollValue_;
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    // The new marks are cleared whenever the list is left. A sponsor in state_ 2
                    // opens its develop list; any other state opens its info screen.
                    SponsorData.RemoveNew();
                    SponsorData sd = (SponsorData)ary1.ElementAt(select_);
                    if (type_ == TYPE_SPONSOR_LIST2)
                    {
                        if (sd.state_ == 2)
                        {
                            SubForm developList = new SubForm(TYPE_SPONSOR_DEVELOP_LIST);
                            developList.sponsorData_ = sd;
                            return(Push(developList));
                        }
                        else
                        {
                            SubForm sponsorInfo = new SubForm(TYPE_SPONSOR_INFO);
                            sponsorInfo.sponsorData_ = sd;
                            return(Push(sponsorInfo));
                        }
                    }
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    SponsorData.RemoveNew();
                    return(Pop());
                }
                else if (apdat_.IsPushSoftLabel(27))
                {
                    // Soft label 27 opens the develop list for the sponsor at select_ whatever its
                    // state, with value2_ set to 1.
                    SponsorData sd = (SponsorData)ary1.ElementAt(select_);
                    SubForm developList   = new SubForm(TYPE_SPONSOR_DEVELOP_LIST);
                    developList.sponsorData_ = sd;
                    developList.value2_        = 1;
                    return(Push(developList));
                }
            }
            else if (type_ == TYPE_SPONSOR_EF2)
            {
                // Holding OK runs the negotiation step twice per frame. As soon as a step reports
                // that it is finished, the main BGM restarts and the popup closes.
                int num = 1;
                if (canvas_.CheckKeyState(C.PAD_OK))
                {
                    num += 1;
                }
                for (int i = 0; i < num; i++)
                {
                    if (Update_sponsorNego())
                    {
                        apdat_.PlayBgm(AppData.RESSOUND_SND_BGM_MAIN);
                        return(Pop());
                    }
                }
                if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_SPONSOR_GET_FAVORABILITY)
            {
                // Each entry of ANIME_SPONSOR_GET_FAVORABILITY is the frame count for one step,
                // and -1 marks the step that fills the gauge. In workI_, index 2 is the total to
                // grant, 3 the level, 4 the progress inside the level, 5 the amount still to add,
                // and 6 a counter.
                bool finflg = canvas_.CheckKeyPulse(C.PAD_OK);
                if (processStep_ < ANIME_SPONSOR_GET_FAVORABILITY.Length)
                {
                    int t = ANIME_SPONSOR_GET_FAVORABILITY[processStep_];
                    processStepCnt_++;
                    if (t == -1)
                    {
                        int num = 1;
                        // The fill speed grows with the total. For example, workI_[2] of 95 gives
                        // 1 + 95 / 30 = 4 per frame, clamped to what is left in workI_[5], so 2
                        // when only 2 remain.
                        if (workI_[2] >= 30)
                        {
                            num = 1 + workI_[2] / 30;
                        }
                        num = AppData.ClampMax(num, workI_[5]);
                        workI_[4] += num;
                        workI_[5] -= num;
                        // Reaching the threshold for the current level subtracts that threshold,
                        // raises the shown level and plays an effect. At most one level is gained
                        // per frame.
                        if (workI_[4] >= SponsorData.GetNextLvUpExp(workI_[3], sponsorData_.lvUpDifficult_))
                        {
                            workI_[4] -= SponsorData.GetNextLvUpExp(workI_[3], sponsorData_.lvUpDifficult_);
                            workI_[3]++;
                            int animeBaseY = 100;
                            int animeBaseX = 107;
                            // The effect position works out to 168 + 29 + 2 = 199 for the first
                            // coordinate and 109 - 2 + 1 + 6 = 114 for the second.
                            int posY       = animeBaseY + 68;
                            int posX       = animeBaseX + 2;
                            AddEffectAnime(17, posY + 29 + 2, posX - 2 + 1 + 6, 0, 0);
                        }
                        if (workI_[5] <= 0)
                        {
                            NextProcessStep();
                        }
                    }
                    else if (processStepCnt_ >= t)
                    {
                        NextProcessStep();
                    }
                }
                else if (finflg)
                {
                    // The counters above only drive the display. The sponsor gains the experience
                    // only here, all of workI_[2] at once, when OK is pressed after every step has
                    // finished.
                    sponsorData_.AddExp(workI_[2], true);
                    return(Pop());
                }
                // From step 4 on, workI_[6] counts up on each frame.
                if (processStep_ >= 4)
                {
                    workI_[6]++;
                }
            }
            else if (type_ == TYPE_SPONSOR_DEVELOP_TOP)
            {
                if (canvas_.CheckKeyPulse(C.PAD_OK) || (Config.DEBUG_CMD && canvas_.CheckKeyState(64)))
                {
                    // select_ is not moved by keys in this type. Button 0 opens the develop list
                    // and button 1 closes.
                    if (select_ == 0)
                    {
                        SubForm developList = new SubForm(TYPE_SPONSOR_DEVELOP_LIST);
                        developList.sponsorData_ = sponsorData_;
                        return(Push(developList));
                    }
                    else if (select_ == 1)
                    {
                        return(Pop());
                    }
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_SPONSOR_DEVELOP_LIST)
            {
                int listMax = ary1.Size();
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    select_ = (select_ - 1 + listMax) % listMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1) % listMax;
                }
                int lineMax = 6;
                if (scrollValue_ > select_)
                {
                    scrollValue_ = select_;
                }
                if (scrollValue_ + lineMax <= select_)
                {
                    scrollValue_ = select_ - lineMax + 1;
                }
                bool lef = canvas_.CheckKeyRepeat(C.PAD_LEFT);
                bool rig = canvas_.CheckKeyRepeat(C.PAD_RIGHT);
                if (lef || rig)
                {
                    // ary3 holds one SponsorData per page. When there is more than one page,
                    // changing page rebuilds the list with Init_sponsorDevelList and puts the
                    // cursor and scroll back at the top.
                    int psize = ary3.Size();
                    if (lef)
                    {
                        page_ = (page_ - 1 + psize) % psize;
                    }
                    if (rig)
                    {
                        page_ = (page_ + 1 + psize) % psize;
                    }
                    if (psize > 1)
                    {
                        SponsorData sd = (SponsorData)ary3.ElementAt(page_);
                        Init_sponsorDevelList(sd);
                        select_      = 0;
                        scrollValue_ = 0;
                    }
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    // The product chosen is developed on 156, its six allocation rows in workI_; the
                    // pages of sponsors not under contract only show their products.
                    if (sponsorData_.state_ != 2) return(true);
                    // The six allocation values start at zero.
                    SubForm develop = new SubForm(TYPE_SPONSOR_DEVELOP_DEVELOP);
                    develop.sponsorData_ = sponsorData_;
                    develop.itemData_    = (ItemData)ary1.ElementAt(select_);
                    develop.workI_       = new int[6];
                    return(Push(develop));
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_SPONSOR_DEVELOP_DEVELOP)
            {
                // Rows 0 to 5 are point allocations and row 6 is the confirm row.
                int selectMax = 7;
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    select_ = (select_ - 1 + selectMax) % selectMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1) % selectMax;
                }
                bool lef = canvas_.CheckKeyRepeat(C.PAD_LEFT);
                bool rig = canvas_.CheckKeyRepeat(C.PAD_RIGHT);
                if (select_ >= 0 && select_ < 6)
                {
                    int point = select_;
                    int sum   = 0;
                    for (int i = 0; i < 6; i++)
                    {
                        sum += workI_[i];
                    }
                    if (lef)
                    {
                        // LEFT lowers the chosen allocation but not below 0. RIGHT raises it with
                        // no upper limit here; the limit comes from the payments on confirm.
                        workI_[point] = AppData.ClampMin((workI_[point] - 1), 0);
                    }
                    if (rig)
                    {
                        workI_[point]++;
                    }
                }
                bool br = false;
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    if (select_ == 6)
                    {
                        SponsorData sd = sponsorData_;
                        ItemData itd   = itemData_;
                        int sum        = 0;
                        // The cost is computed from the allocations. An all-zero allocation fires
                        // event 218 and changes nothing.
                        int cost       = itd.GetDevelopCost(workI_);
                        for (int i = 0; i < workI_.Length; i++)
                        {
                            sum += workI_[i];
                        }
                        if (sum == 0)
                        {
                            apdat_.ExecEvent(218, null);
                            return(false);
                        }
                        // The points shown as 消費 and the money shown as 費用 are paid; too few of
                        // either leave the form as it is.
                        else if (!apdat_.ChPayMoney(cost) || !udat_.PayPoint(2, sum, false, true, 5))
                        {
                            return(false);
                        }
                        else
                        {
                            // The money is taken only after both checks have passed.
                            apdat_.SubMoney(cost, game.UserData.RECORD_SPONSOR);
                            SubForm developAnime = new SubForm(TYPE_SPONSOR_DEVELOP_ANIME);
                            developAnime.sponsorData_ = sd;
                            developAnime.itemData_    = itd;
                            // 157 drops the points paid (one research icon; -1 skips a drop).
                            developAnime.workI_       = new int[] { 2, sum, -1, 0, -1, 0 };
                            // Each parameter grows by its allocation times the sponsor's grow rank
                            // plus one, using the racket ranks when typeItem_ is 0 and the base
                            // ranks otherwise. For example, 3 points on a rank of 2 add 3 * (2 +
                            // 1) = 9.
                            int[] addarr = new int[itd.param_.Length];
                            bool flg     = itd.typeItem_ == 0;
                            for (int i = 0; i < itd.param_.Length; i++)
                            {
                                int ar = workI_[i] * ((flg ? sd.growRank_racket_[i] : sd.growRank_base_[i]) + 1);
                                itd.AddParam(i, ar);
                                addarr[i] = ar;
                            }
                            SubForm developResult = new SubForm(TYPE_SPONSOR_DEVELOP_RESULT);
                            developResult.sponsorData_ = sd;
                            developResult.itemData_    = itd;
                            // The result screen gets its own copy of the amounts added, which it
                            // shows per parameter.
                            developResult.workI2_      = new int[itd.param_.Length];
                            for (int i = 0; i < developResult.workI2_.Length; i++)
                            {
                                developResult.workI2_[i] = addarr[i];
                            }
                            // workI_[0] picks 158's speech bubble.
                            developResult.workI_       = new int[1];
                            Push(developResult);
                            // 157 goes over 158, so the animation shows before the result.
                            Push(developAnime);
                            return(Pop());
                        }
                    }
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    br = true;
                }
                if (br)
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_SPONSOR_DEVELOP_ANIME)
            {
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    // OK closes the develop animation only once frame_ has reached the last entry
                    // of ANIME_SPONSOR_DEVEL. Soft label 2 closes it at any frame.
                    if (frame_ >= ANIME_SPONSOR_DEVEL[ANIME_SPONSOR_DEVEL.Length - 1])
                    {
                        return(Pop());
                    }
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_SPONSOR_DEVELOP_RESULT)
            {
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    return(Pop());
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_SHOPPING_TOP2)
            {
                // A returned dialog is cleared here. Its result is read but not used.
                if (dialog_ != null)
                {
                    int result = dialog_.result_;
                    dialog_ = null;
                }
                int[] shopIdAry2 = SHOPID_ARY2;
                int num3         = shopIdAry2.Length;
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    select_ = (select_ - 1 + num3) % num3;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1) % num3;
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK) || (Config.DEBUG_CMD && canvas_.CheckKeyState(64)))
                {
                    // SHOPID_ARY2 supplies a shop type for each row. Types 0 to 3 are copied into
                    // workI_[0] with workI_[5] set to 0, and type 4 gives -1 and 1. Other shop
                    // types open nothing.
                    int shopType = shopIdAry2[select_];
                    bool flag    = true;
                    flag = true;
                    if (shopType == 0 || shopType == 1 || shopType == 2 || shopType == 3 || shopType == 4)
                    {
                        SubForm itemSelect = new SubForm(TYPE_SHOPPING_ITEMSELECT2);
                        itemSelect.workI_ = new int[12];
                        if (shopType == 0)
                        {
                            itemSelect.workI_[0] = 0;
                        }
                        else if (shopType == 1)
                        {
                            itemSelect.workI_[0] = 1;
                        }
                        else if (shopType == 2)
                        {
                            itemSelect.workI_[0] = 2;
                        }
                        else if (shopType == 3)
                        {
                            itemSelect.workI_[0] = 3;
                        }
                        else if (shopType == 4)
                        {
                            itemSelect.workI_[0] = -1;
                        }
                        itemSelect.workI_[5] = shopType == 0 || shopType == 1 || shopType == 2 || shopType == 3 ? 0 : 1;
                        return(Push(itemSelect));
                    }
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
                else if (apdat_.IsPushSoftLabel(32))
                {
                }
                else if (apdat_.IsPushSoftLabel(31))
                {
                    // Soft label 31 opens the equipment list. Its Push result is not returned, so
                    // the frame ends with true.
                    SubForm equipList = new SubForm(TYPE_CHARAINFO_LIST_EQUIP);
                    Push(equipList);
                }
            }
            else if (type_ == TYPE_MINIGAME)
            {
                // The mini-game's logic runs in UserData.Update_miniGame, which gets this form.
                // When it returns true, the main BGM restarts and the popup closes.
                bool bygrade = udat_.Update_miniGame(this);
                if (bygrade == true)
                {
                    apdat_.PlayBgm(AppData.RESSOUND_SND_BGM_MAIN);
                    return(Pop());
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK) || (Config.DEBUG_CMD && canvas_.CheckKeyState(64)))
                {
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    apdat_.PlayBgm(AppData.RESSOUND_SND_BGM_MAIN);
                    return(Pop());
                }
            }
            else if (type_ == TYPE_MINIGAME_RESULT)
            {
                if (frame_ == 1)
                {
                    apdat_.PlayJingle(AppData.RESSOUND_SND_JINGLE_HAPPY);
                }
                // Each element of ary1 is an int[] reward. Scrolling is enabled only when there
                // are more than 6 rows, with the same modulo as the trophy list.
                int listMax = ary1.Size() - 6;
                if (listMax > 0)
                {
                    if (canvas_.CheckKeyRepeat(C.PAD_UP))
                    {
                        scrollValue_ = (scrollValue_ - 1 + listMax) % listMax;
                    }
                    if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                    {
                        scrollValue_ = (scrollValue_ + 1 + listMax) % listMax;
                    }
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK) || (Config.DEBUG_CMD && canvas_.CheckKeyState(64)))
                {
                    // Rewards are granted only on OK. Kinds 0 to 2 add ary[1] research points of
                    // that kind, and kind 3 adds ary[2] units of the item at index ary[1]. Soft
                    // label 2 closes without granting anything.
                    for (int i = 0; i < ary1.Size(); i++)
                    {
                        int[] ary = (int[])ary1.ElementAt(i);
                        int c     = ary[0];
                        int d     = ary[1];
                        int no    = ary[2];
                        if (c == 0 || c == 1 || c == 2)
                        {
                            udat_.AddResearchPoint(c, d);
                        }
                        else if (c == 3)
                        {
                            ItemData id = apdat_.itemData_[d];
                            id.AddItem(no);
                        }
                    }
                    return(Pop());
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_COAT_LIST)
            {
                int listMax = ary1.Size();
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    select_ = (select_ - 1 + listMax) % listMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1) % listMax;
                }
                // Three pages. The page does not affect select_ or the scroll.
                int pageMax = 3;
                if (canvas_.CheckKeyRepeat(C.PAD_LEFT))
                {
                    page_ = (page_ - 1 + pageMax) % pageMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_RIGHT))
                {
                    page_ = (page_ + 1) % pageMax;
                }
                int lineMax = 6;
                if (scrollValue_ > select_)
                {
                    scrollValue_ = select_;
                }
                if (scrollValue_ + lineMax <= select_)
                {
                    scrollValue_ = select_ - lineMax + 1;
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    return(Push(new SubForm(TYPE_COAT_INFO)
                                  {
                                      tArea_ = (TArea)ary1.ElementAt(select_)
                                  }));
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_COAT_INFO)
            {
                // value1_ holds the previous select_ for the redraw check. ary2 lists the areas
                // that LEFT and RIGHT page through, and tArea_ is replaced only when the page
                // actually changes.
                int selectMax = 2;
                int oldSelect = select_;
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    select_ = (select_ - 1 + selectMax) % selectMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1 + selectMax) % selectMax;
                }
                if (oldSelect != select_ || value1_ != select_)
                {
                    formMan_.DrawAllForms();
                }
                value1_ = select_;
                int pageMax = ary2.Size();
                bool lef    = canvas_.CheckKeyRepeat(C.PAD_LEFT);
                bool rig    = canvas_.CheckKeyRepeat(C.PAD_RIGHT);
                int oldPage = page_;
                if (lef)
                {
                    page_ = (page_ - 1 + pageMax) % pageMax;
                }
                if (rig)
                {
                    page_ = (page_ + 1 + pageMax) % pageMax;
                }
                if (oldPage != page_)
                {
                    tArea_ = (TArea)ary2.ElementAt(page_);
                }
                // workI_[5] counts down one per frame while it is above 0.
                if (workI_[5] > 0)
                {
                    workI_[5]--;
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK) || (Config.DEBUG_CMD && canvas_.CheckKeyState(64)))
                {
                    if (select_ == 0)
                    {
                        SubForm coachList = new SubForm(TYPE_COAT_COACHLIST);
                        coachList.tArea_ = tArea_;
                        return(Push(coachList));
                    }
                    else if (select_ == 1)
                    {
                        SubForm courseList = new SubForm(TYPE_COAT_PRACTICECOUSELIST);
                        courseList.tArea_ = tArea_;
                        return(Push(courseList));
                    }
                }
                else
                {
                    if (apdat_.IsPushSoftLabel(2))
                    {
                        // Before closing, every TArea in ClubManager's list sets its coat data id
                        // again from its practice course's map chip data.
                        for (int i = 0; i < ClubManager.GetInstance().tAreaList_.Size(); i++)
                        {
                            TArea ta      = ClubManager.GetInstance().tAreaList_.ElementAt(i);
                            MapchipMainData mmd = ta.GetPracticeCouseData().GetMapchipMainData();
                            ta.Set_coatDataId(mmd);
                        }
                        return(Pop());
                    }
                    else if (apdat_.IsPushSoftLabel(34))
                    {
                        // Soft label 34 opens the guest info list without leaving the coat info.
                        Push(new SubForm(TYPE_GUESTINFO_LIST));
                    }
                }
            }
            else if (type_ == TYPE_COAT_COACHLIST || type_ == TYPE_COAT_COACHLIST_ADD)
            {
                // A non-null subForm_ means the add screen opened below has returned. The coach
                // list is rebuilt, whatever the child's result.
                if (subForm_ != null)
                {
                    Init_coachInfoList();
                    subForm_ = null;
                }
                int listMax = ary1.Size();
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    select_ = (select_ - 1 + listMax) % listMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1) % listMax;
                }
                int lineMax = 6;
                if (scrollValue_ > select_)
                {
                    scrollValue_ = select_;
                }
                if (scrollValue_ + lineMax <= select_)
                {
                    scrollValue_ = select_ - lineMax + 1;
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    // ary1 holds coach uids as JIntegers, and a negative uid is the add row.
                    // Adding is refused with event 378 once the area has 10 coaches.
                    int uid = ((JInteger)ary1.ElementAt(select_)).IntValue();
                    if (uid < 0)
                    {
                        if (type_ == TYPE_COAT_COACHLIST)
                        {
                            if (tArea_.belongCoatCoachList_.Size() >= 10)
                            {
                                apdat_.ExecEvent(378, null);
                                return(true);
                            }
                            subForm_ = new SubForm(TYPE_COAT_COACHLIST_ADD);
                            subForm_.tArea_ = tArea_;
                            return(Push(subForm_));
                        }
                    }
                    else
                    {
                        // In add mode the chosen player first leaves any coat it belonged to and
                        // then joins this area. Event 224 gets the name and the area number
                        // counted from 1, and a talk event at 225 plus GameUtil.Random(4) follows.
                        PlayerData pd = PlayerData.GetPlayerDataFromUid(uid);
                        if (type_ == TYPE_COAT_COACHLIST_ADD)
                        {
                            pd.RemoveBelongCoat();
                            tArea_.AddBelongCoatCoach(pd);
                            apdat_.ExecEvent(224, pd.name_ + "\t" + (tArea_.id_ + 1));
                            apdat_.ExecEvent(225 + game_soccer.GameUtil.Random(4), true, null, null, 0, TALK_CHARATYPE_PLAYER_TENNIS, pd.uid_);
                            return(Pop());
                        }
                    }
                }
                else
                {
                    if (apdat_.IsPushSoftLabel(2))
                    {
                        return(Pop());
                    }
                    if (apdat_.IsPushSoftLabel(10))
                    {
                    }
                    else if (apdat_.IsPushSoftLabel(8))
                    {
                    }
                    else if (apdat_.IsPushSoftLabel(9))
                    {
                        // Soft label 9 removes the coach at the cursor from this area and rebuilds
                        // the list. A uid of -1 is skipped.
                        if (select_ < ary1.Size())
                        {
                            int rid = ((JInteger)ary1.ElementAt(select_)).IntValue();
                            if (rid != -1)
                            {
                                PlayerData pd = PlayerData.GetPlayerDataFromUid(rid);
                                tArea_.belongCoatCoachList_.Remove(pd);
                                Init_coachInfoList();
                            }
                        }
                    }
                }
            }
            else if (type_ == TYPE_COAT_PRACTICECOUSELIST)
            {
                int listMax = ary1.Size();
                if (canvas_.CheckKeyRepeat(C.PAD_UP))
                {
                    select_ = (select_ - 1 + listMax) % listMax;
                }
                if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
                {
                    select_ = (select_ + 1) % listMax;
                }
                // This list shows 5 rows. OK stores the chosen course's id_ in tArea_.paramI_[10]
                // and closes.
                int lineMax = 5;
                if (scrollValue_ > select_)
                {
                    scrollValue_ = select_;
                }
                if (scrollValue_ + lineMax <= select_)
                {
                    scrollValue_ = select_ - lineMax + 1;
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK))
                {
                    PracticeCourseData pcd = (PracticeCourseData)ary1.ElementAt(select_);
                    tArea_.paramI_[10] = pcd.id_;
                    return(Pop());
                }
                else if (apdat_.IsPushSoftLabel(2))
                {
                    return(Pop());
                }
            }
            else if (type_ == TYPE_EVENT_YOROKOBI)
            {
                // A non-null subForm_ means the item info pushed in mode 4 has returned, so this
                // popup closes too.
                if (subForm_ != null)
                {
                    subForm_ = null;
                    return(Pop());
                }
                // workI_[0] holds the mode, and for modes 3 to 5 workI_[1] and workI_[2] hold a
                // parameter type and value. The jingle on frame 1 is skipped for modes 3, 4 and 5,
                // which play it at their own reveal frame below.
                int mode = workI_[0];
                if (mode != 4 && mode != 5 && mode != 3)
                {
                    if (frame_ == 1 && page_ == 0)
                    {
                        apdat_.PlayJingle(AppData.RESSOUND_SND_JINGLE_HAPPY);
                    }
                }
                if (mode == 2)
                {
                    // Mode 2 plays its effect on page 1 at the first frame listed in
                    // ANIME_ELEVATIONOK_P2.
                    if (page_ == 1 && frame_ == ANIME_ELEVATIONOK_P2[0])
                    {
                        AddEffectAnime(17, 162, 179, 0, 0);
                    }
                }
                else if (mode == 4 || mode == 5)
                {
                    if (frame_ == ANIME_GUEST_SATISFY_BONUS[4])
                    {
                        AddEffectAnime(17, 120, 107, 0, 0);
                        apdat_.PlayJingle(AppData.RESSOUND_SND_JINGLE_HAPPY);
                    }
                }
                else if (mode == 3)
                {
                    int paramtype = workI_[1];
                    int paramval  = workI_[2];
                    // Parameter type 13 reveals 18 frames later than the others.
                    int t_time    = (paramtype == 13) ? ANIME_GUEST_SATISFY_BONUS[4] + 18 : ANIME_GUEST_SATISFY_BONUS[4];
                    if (frame_ == t_time)
                    {
                        AddEffectAnime(20, 120, 107, 0, 0);
                        apdat_.PlayJingle(AppData.RESSOUND_SND_JINGLE_HAPPY);
                    }
                }
                if (canvas_.CheckKeyPulse(C.PAD_OK) || (Config.DEBUG_CMD && canvas_.CheckKeyState(64)))
                {
                    if (page_ == 0)
                    {
                        if (mode == 4 || mode == 5)
                        {
                            // A press before the reveal sets frame_ one short of the reveal frame,
                            // so the exact-frame checks above can still fire the effect and
                            // jingle. The press is used up, and the method returns true.
                            if (frame_ < ANIME_GUEST_SATISFY_BONUS[4] - 1)
                            {
                                frame_ = ANIME_GUEST_SATISFY_BONUS[4] - 1;
                                frame2_  = frame_;
                                return(true);
                            }
                        }
                        else if (mode == 3)
                        {
                            int paramtype = workI_[1];
                            int paramval  = workI_[2];
                            int t_time    = (paramtype == 13) ? ANIME_GUEST_SATISFY_BONUS[4] + 18 : ANIME_GUEST_SATISFY_BONUS[4];
                            if (frame_ < t_time - 1)
                            {
                                frame_ = t_time - 1;
                                frame2_  = frame_;
                                return(true);
                            }
                        }
                        // The end frame is 35 by default and the last entry of
                        // ANIME_GUEST_SATISFY_BONUS for modes 3 to 5. For those modes, a press
                        // before entry 2 only jumps to entry 2 and returns false.
                        int t = 35;
                        if (mode == 3 || mode == 4 || mode == 5)
                        {
                            t = ANIME_GUEST_SATISFY_BONUS[ANIME_GUEST_SATISFY_BONUS.Length - 1];
                            if (frame_ < ANIME_GUEST_SATISFY_BONUS[2])
                            {
                                frame_ = ANIME_GUEST_SATISFY_BONUS[2];
                                return(false);
                            }
                        }
                        // A press before the end frame jumps to it. A press at or after it hands
                        // out the reward: mode 2 moves on to page 1, and the other modes apply
                        // their effect and close.
                        if (frame_ < t)
                        {
                            frame_ = t;
                            frame2_  = frame_;
                        }
                        else if (frame_ >= t)
                        {
                            if (mode == 2)
                            {
                                page_  = 1;
                                frame_ = 0;
                            }
                            else
                            {
                                if (mode == 0)
                                {
                                    // Mode 0 is a hire: the player joins both the player list and
                                    // the member list.
                                    udat_.AddPlayerDataList(playerData_);
                                    udat_.AddMemberPlayerDataList(playerData_);
                                }
                                else if (mode == 1)
                                {
                                    playerData_.ChangeState(1);
                                    apdat_.AddPopupMessage(36, playerData_.GetName1());
                                }
                                else if (mode == 3)
                                {
                                    int paramtype = workI_[1];
                                    int paramval  = workI_[2];
                                    // For mode 3, type 9 adds money, types 10 to 12 add research
                                    // points of kinds 0 to 2, and type 13 treats the value as a
                                    // player uid. Types 14 to 16 index the sponsor, tenant and
                                    // item tables.
                                    if (paramtype == 9)
                                    {
                                        apdat_.AddMoney(paramval, 5);
                                    }
                                    else if (paramtype == 10)
                                    {
                                        udat_.AddResearchPoint(0, paramval);
                                    }
                                    else if (paramtype == 11)
                                    {
                                        udat_.AddResearchPoint(1, paramval);
                                    }
                                    else if (paramtype == 12)
                                    {
                                        udat_.AddResearchPoint(2, paramval);
                                    }
                                    else if (paramtype == 13)
                                    {
                                        PlayerData pd = PlayerData.GetPlayerDataFromUid(paramval);
                                        pd.ChangeState(1);
                                        apdat_.AddPopupMessage(36, pd.GetName1());
                                    }
                                    else if (paramtype == 14)
                                    {
                                        SponsorData ssd = apdat_.sponsorData_[paramval];
                                        ssd.ChangeState(1);
                                    }
                                    else if (paramtype == 15)
                                    {
                                        TenantData  td  = apdat_.tenantData_[paramval];
                                        td.ChangeState(1);
                                    }
                                    else if (paramtype == 16)
                                    {
                                        ItemData id  = apdat_.itemData_[paramval];
                                        id.AddItem(1);
                                    }
                                }
                                else if (mode == 4)
                                {
                                    int paramtype = workI_[1];
                                    int paramval  = workI_[2];
                                    // Mode 4 with type 0 opens the item's info screen and returns.
                                    // This popup closes later, when the check at the top of this
                                    // branch sees that subForm_ has been set.
                                    if (paramtype == 0)
                                    {
                                        ItemData id = apdat_.itemData_[paramval];
                                        id.ChangeSellState(1);
                                        subForm_ = new SubForm(TYPE_INFO_ITEM);
                                        subForm_.itemData_ = id;
                                        return(Push(subForm_));
                                    }
                                    else
                                    {
                                        if (paramtype == 1)
                                        {
                                            TenantData td = apdat_.tenantData_[paramval];
                                            td.ChangeState(1);
                                        }
                                        else if (paramtype == 2)
                                        {
                                            ClubActivityData cad = apdat_.clubActivityData_[paramval];
                                            cad.ChangeState(1);
                                        }
                                    }
                                }
                                else if (mode == 5)
                                {
                                    // Mode 5 hands out the same unlocks as mode 4 without the info
                                    // screen, and types 3 to 5 add research points of kinds 0 to
                                    // 2.
                                    int paramtype = workI_[1];
                                    int paramval  = workI_[2];
                                    if (paramtype == 0)
                                    {
                                        ItemData id = apdat_.itemData_[paramval];
                                        id.ChangeSellState(1);
                                    }
                                    else if (paramtype == 1)
                                    {
                                        TenantData td = apdat_.tenantData_[paramval];
                                        td.ChangeState(1);
                                    }
                                    else if (paramtype == 2)
                                    {
                                        ClubActivityData cad = apdat_.clubActivityData_[paramval];
                                        cad.ChangeState(1);
                                    }
                                    else if (paramtype == 3)
                                    {
                                        udat_.AddResearchPoint(0, paramval);
                                    }
                                    else if (paramtype == 4)
                                    {
                                        udat_.AddResearchPoint(1, paramval);
                                    }
                                    else if (paramtype == 5)
                                    {
                                        udat_.AddResearchPoint(2, paramval);
                                    }
                                }
                                else if (mode == 6)
                                {
                                    practiceCourseData_.ChangeState(1);
                                }
                                return(Pop());
                            }
                        }
                    }
                    else if (page_ == 1 && mode == 2)
                    {
                        // On page 2 of mode 2, a press before the first entry of
                        // ANIME_ELEVATIONOK_P2 jumps to one frame short of it, and a later press
                        // jumps to the last entry. A press at the last entry raises the guest
                        // parameter, sets month window parameter 29, clears the elevation flag and
                        // closes.
                        if (frame_ >= ANIME_ELEVATIONOK_P2[ANIME_ELEVATIONOK_P2.Length - 1])
                        {
                            playerData_.LvUpGuestParam(1);
                            udat_.SetMonthWindowParam(29, 1);
                            playerData_.Set_elevationOkFlag(false);
                            return(Pop());
                        }
                        else
                        {
                            if (frame_ < ANIME_ELEVATIONOK_P2[0] - 1)
                            {
                                frame_ = ANIME_ELEVATIONOK_P2[0] - 1;
                            }
                            else
                            {
                                frame_ = ANIME_ELEVATIONOK_P2[ANIME_ELEVATIONOK_P2.Length - 1];
                            }
                        }
                    }
                }
            }
            else
            {
                // Page 0 plays the fanfare on frame 1 and waits for OK. On page 1, Update_bonusFan
                // runs on every frame until it returns true, and then the popup closes.
                if (type_ == TYPE_EVENT_YOROKOBI_GETTITLE)
                {
                    if (page_ == 0)
                    {
                        if (frame_ == 1)
                        {
                            apdat_.PlayJingle(AppData.RESSOUND_SND_JINGLE_FANFARE);
                        }
                    }
                    else
                    {
                        if (page_ == 1 && Update_bonusFan())
                        {
                            return(Pop());
                        }
                    }
                    if (page_ == 0 && canvas_.CheckKeyPulse(C.PAD_OK))
                    {
                        // The first press jumps to frame 35. A press at or after 35 resets the
                        // frame and moves to page 1.
                        const int EV_ANIME_FRAME_M = 35;
                        if (frame_ < EV_ANIME_FRAME_M)
                        {
                            frame_ = EV_ANIME_FRAME_M;
                            frame2_  = frame_;
                        }
                        else
                        {
                            frame_ = 0;
                            page_  = 1;
                        }
                    }
                }
                else if (type_ == TYPE_AWARDS_CEREMONY)
                {
                    // The sounds are tied to exact frames: entry 4 of ANIME_AWARDS_CEREMONEY plays
                    // a sound effect and entry 5 plays the fanfare.
                    if (frame_ == ANIME_AWARDS_CEREMONEY[4])
                    {
                        apdat_.PlaySe(AppData.RESSOUND_SND_SE_KIRAN1);
                    }
                    else if (frame_ == ANIME_AWARDS_CEREMONEY[5])
                    {
                        apdat_.PlayJingle(AppData.RESSOUND_SND_JINGLE_FANFARE);
                    }
                    if (canvas_.CheckKeyPulse(C.PAD_OK) || (Config.DEBUG_CMD && canvas_.CheckKeyState(64)))
                    {
                        int oldframe = frame_;
                        // Each press skips ahead to the next stage mark, entry 2, then 4, then 6.
                        // A press at or after entry 6 restarts the main BGM and closes.
                        if (frame_ < ANIME_AWARDS_CEREMONEY[2])
                        {
                            frame_ = ANIME_AWARDS_CEREMONEY[2];
                        }
                        else if (frame_ < ANIME_AWARDS_CEREMONEY[4])
                        {
                            frame_ = ANIME_AWARDS_CEREMONEY[4];
                        }
                        else if (frame_ < ANIME_AWARDS_CEREMONEY[6])
                        {
                            frame_ = ANIME_AWARDS_CEREMONEY[6];
                        }
                        else
                        {
                            apdat_.PlayBgm(AppData.RESSOUND_SND_BGM_MAIN);
                            return(Pop());
                        }
                        // A skip that passes entry 5 would miss the exact-frame check above, so
                        // the fanfare is played here instead.
                        if (oldframe < ANIME_AWARDS_CEREMONEY[5] && frame_ >= ANIME_AWARDS_CEREMONEY[5])
                        {
                            apdat_.PlayJingle(AppData.RESSOUND_SND_JINGLE_FANFARE);
                        }
                    }
                }
                else if (type_ == TYPE_DIALOG_PAY_POINT)
                {
                    int selectMax = 2;
                    if (canvas_.CheckKeyRepeat(C.PAD_LEFT))
                    {
                        select_ = (select_ - 1 + selectMax) % selectMax;
                    }
                    if (canvas_.CheckKeyRepeat(C.PAD_RIGHT))
                    {
                        select_ = (select_ + 1) % selectMax;
                    }
                    if (canvas_.CheckKeyPulse(C.PAD_OK) || (Config.DEBUG_CMD && canvas_.CheckKeyState(64)))
                    {
                        // Choosing button 0 pays value1_ points of kind 2. If the payment fails,
                        // the dialog stays open. Otherwise result_ carries the chosen button back
                        // to the parent.
                        if (select_ == 0 && !udat_.PayPoint(2, value1_, false, true, 5))
                        {
                            return(true);
                        }
                        result_ = select_;
                        return(Pop());
                    }
                }
                else if (type_ == TYPE_INFO_MEMBER)
                {
                    // OK and soft label 2 both close the member info.
                    if (canvas_.CheckKeyPulse(C.PAD_OK))
                    {
                        return(Pop());
                    }
                    else if (apdat_.IsPushSoftLabel(2))
                    {
                        return(Pop());
                    }
                }
                else if (type_ == TYPE_PARADE)
                {
                    Update_parade();
                }
            }
        }
        // Reached when no branch opened, closed or switched a form this frame.
        return(true);
    }
}
}
