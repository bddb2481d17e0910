/*
 * Declares the crafter states as one enum whose members take implicit integer values in order,
 * from Idle as 0 to Crawl as 32.
 */
using UnityEngine;

namespace CraftingAnims
{
    public enum CrafterState
    {
        Idle,
        Item,
        Box,
        Fishing,
        Hammer,
        Digging,
        Chopping,
        Food,
        Drink,
        Hatchet,
        Shovel,
        FishingPole,
        Saw,
        /// <summary>
        /// Values follow position, so inserting or reordering members shifts later numbers wherever
        /// a state is held as an integer.
        /// </summary>
        Sawing,
        PickAxe,
        PickAxing,
        Sickle,
        Rake,
        Spear,
        Spearfishing,
        Raking,
        Sit,
        Laydown,
        Climb,
        PushPull,
        Lumber,
        Overhead,
        Pray,
        Cart,
        Kneel,
        Painting,
        Use,
        Crawl
    }
}
