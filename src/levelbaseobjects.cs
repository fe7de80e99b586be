/*
 * Turns on the scene objects for one level and turns off those of the other levels, once, when the
 * component starts. Start reads the static levelselection.levelselected, which has to be set
 * before this Start runs for the choice to apply. Values 1 to 20 map onto the twenty GameObject
 * fields in declaration order, and each branch makes twenty SetActive calls, exactly one of them
 * true. Any other value, such as 0, a negative number or 21, matches no branch and leaves every
 * group in the state saved in the scene. Update is empty, so later changes to levelselected do not
 * reach this object.
 */
using UnityEngine;

public class levelbaseobjects : MonoBehaviour
{
    /// <summary>
    /// Each field is the root of one level's content. Its position in this list, counting from one,
    /// is the levelselected value that turns it on: leveloneobjects goes with 1 and
    /// levelstwentyteenobjects with 20. All twenty must be assigned in the Inspector, because every
    /// branch calls SetActive on every field.
    /// </summary>
    public GameObject leveloneobjects;
    public GameObject leveltwoobjects;
    public GameObject levelthreeobjects;
    public GameObject levelfourobjects;
    public GameObject levelfiveobjects;
    public GameObject levelsixobjects;
    public GameObject levelsevenobjects;
    public GameObject leveleightobjects;
    public GameObject levelnineobjects;
    public GameObject leveltenobjects;
    /// <summary>
    /// From here on the names carry an extra s after level, as in levelselevenobjects for 11. The
    /// spelling matters because Unity serializes these fields by name, so renaming one drops its
    /// Inspector assignment unless FormerlySerializedAs is added.
    /// </summary>
    public GameObject levelselevenobjects;
    public GameObject levelstwelveobjects;
    public GameObject levelsthirteenobjects;
    public GameObject levelsfourteenobjects;
    public GameObject levelsfifteenobjects;
    public GameObject levelssixteenobjects;
    public GameObject levelsseventeenobjects;
    public GameObject levelseightteenobjects;
    public GameObject levelsnineteenobjects;
    public GameObject levelstwentyteenobjects;
    // Start is called before the first frame update
     void Start()
    {
        // Runs once per component instance, after the Awake calls of objects active at load. The
        // chain compares levelselected with each literal in turn and stops at the first match, so
        // for 14 it tests 1 through 14.
        if (levelselection.levelselected == 1)
        {
            // Only the level 1 branch writes to the console; no other value logs anything.
            Debug.Log("level one object selected");
            // In this branch the chosen group is switched on before the others are switched off.
            // Any Awake or OnEnable that Unity runs inside this call on the newly active objects
            // therefore still sees groups 2 to 20 in their saved state.
            leveloneobjects.SetActive(true);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            // If one GameObject were assigned to two fields, the later call in the branch decides
            // its state. For level 1, an object shared with levelstwentyteenobjects would end up
            // inactive.
            levelstwentyteenobjects.SetActive(false);


        }
        else if (levelselection.levelselected == 2)
        {
            // Reached only when levelselected is exactly 2. Level one's group goes off first, so
            // OnDisable on its active scripts runs before level two's objects are activated.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(true);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }
        else if(levelselection.levelselected==3)
        {
            // For 3 the first two tests fail and this block runs: fields one and two go off, the
            // third call enables levelthreeobjects, and the remaining seventeen go off after it.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(true);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }
        else if(levelselection.levelselected==4)
        {
            // A group already in the requested state is left as it is. SetActive(false) on an
            // inactive object and SetActive(true) on an active one fire no OnDisable or OnEnable.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(true);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }
        else if(levelselection.levelselected==5)
        {
            // SetActive changes only each group's own active flag; children keep theirs. An object
            // inside levelfiveobjects that was saved inactive stays hidden after its group is
            // turned on.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(true);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==6)
        {
            // Deactivating a group stops Update and running coroutines on every component under
            // it, so the other levels' scripts do not run while level 6 is active.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(true);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==7)
        {
            // For any level N, the groups before N are already off and the groups after N are
            // untouched at the moment group N is enabled. For 7 that means six are off and
            // thirteen are still as saved.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(true);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==8)
        {
            // A field left unassigned throws on its SetActive call and ends Start, so the calls
            // after it never run. For level 8, a missing levelnineobjects would leave levels nine
            // to twenty in their saved state while level eight is already on.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(true);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==9)
        {
            // Components under a group that is first enabled here get their Awake inside this
            // call, after the Awake, and possibly the Start, of objects that were active at load.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(true);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==10)
        {
            // With 10, the tests for 1 to 9 fail first. leveltenobjects is enabled at the tenth
            // call, and the ten groups after it are switched off only after any Awake and OnEnable
            // work started by that call has returned.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(true);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==11)
        {
            // Disabling and re-enabling this component does not run Start again, so it cannot
            // apply a new selection. A new value takes effect only when a fresh instance of this
            // component starts.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(true);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==12)
        {
            // levelselected is read again by every else-if test. The chain stays consistent only
            // because no branch changes it.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(true);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==13)
        {
            // For 13, twelve groups go off before the thirteenth call turns levelsthirteenobjects
            // on, and seven more go off after it.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(true);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==14)
        {
            // A deactivated group's renderers stop drawing and its colliders leave the physics
            // scene, so level fourteen's objects are the only ones of these twenty groups that can
            // be seen or hit.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(true);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==15)
        {
            // For 15, the chosen group is enabled at call fifteen of twenty, leaving
            // levelssixteenobjects through levelstwentyteenobjects to be switched off after its
            // scripts have woken.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(true);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==16)
        {
            // Every branch repeats the full list of twenty calls, so each group's final state
            // depends only on the matched value and not on what a previous scene or session left
            // active in this object's hierarchy.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(true);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==17)
        {
            // The group that stays on is the one whose field sits at the same index as the value.
            // Adding a twenty-first level needs a new field, a new call in every existing branch
            // and a new branch; otherwise the new group keeps its saved state in all other levels.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(true);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==18)
        {
            // For 18, seventeen groups go off first, levelseightteenobjects goes on at the
            // eighteenth call, and only levelsnineteenobjects and levelstwentyteenobjects are
            // switched off after it.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(true);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==19)
        {
            // Value 19 enables levelsnineteenobjects, the nineteenth field. The field for 18 is
            // spelled levelseightteenobjects, so match fields to levels by position rather than by
            // spelling.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(true);
            levelstwentyteenobjects.SetActive(false);
        }

        else if(levelselection.levelselected==20)
        {
            // Last case. The chosen group is enabled by the final call, so all nineteen others are
            // already off when its scripts wake. A value above 20 falls past this test and changes
            // nothing.
            leveloneobjects.SetActive(false);
            leveltwoobjects.SetActive(false);
            levelthreeobjects.SetActive(false);
            levelfourobjects.SetActive(false);
            levelfiveobjects.SetActive(false);
            levelsixobjects.SetActive(false);
            levelsevenobjects.SetActive(false);
            leveleightobjects.SetActive(false);
            levelnineobjects.SetActive(false);
            leveltenobjects.SetActive(false);
            levelselevenobjects.SetActive(false);
            levelstwelveobjects.SetActive(false);
            levelsthirteenobjects.SetActive(false);
            levelsfourteenobjects.SetActive(false);
            levelsfifteenobjects.SetActive(false);
            levelssixteenobjects.SetActive(false);
            levelsseventeenobjects.SetActive(false);
            levelseightteenobjects.SetActive(false);
            levelsnineteenobjects.SetActive(false);
            levelstwentyteenobjects.SetActive(true);
        }

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
