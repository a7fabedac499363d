/*
 * These tests drive the native red-black tree map keyed by window handle through emplace, size,
 * lower bound, equal range, both-way iteration, duplicate keys and balance. A node keeps left at
 * 0, parent at 4 and right at 8, a colour byte at 12 (1 black, 0 red), a head flag at 13, the key
 * at 16 and the value at 20. The head's left is the smallest node, its parent is the root and its
 * right is the largest node. The 16-byte cells buffer holds the handle, the key tuple pointer and
 * two iterator slots.
 */
using Xunit;

public unsafe class OrderedContainerTests
{
    // No code builds the window map's head, so it is built here as fxa builds the slot set's:
    // a node from WindowMapAllocateNodes linking to itself, black, head flag set.
    static std.mw* NewMap()
    {
        int* map = (int*)Module1.@new(8u);
        int head = (int)Module1.WindowMapAllocateNodes(null, 1u);
        *(int*)head = *(int*)(head + 4) = *(int*)(head + 8) = head;
        *(byte*)(head + 12) = *(byte*)(head + 13) = 1;
        map[0] = head;
        map[1] = 0;
        return (std.mw*)map;
    }

    // cells: the handle, the key tuple naming it, the result iterator.
    static int Insert(std.mw* map, int* cells, uint handle)
    {
        cells[0] = (int)handle;
        cells[1] = (int)cells;
        // cells[1] points at cells[0] and forms the key tuple. The resulting node iterator is
        // written to cells[2].
        Module1.WindowMapEmplaceHint(map, (std.bs*)(cells + 2), default, null, (std.nw*)(cells + 1), null);
        return cells[2];
    }

    static void FreeMap(std.mw* map, int* cells)
    {
        int head = *(int*)map;
        // The tree is freed from the root, which is the head's parent link, and then the head
        // itself.
        Module1.FreeWindowTreeNodes(map, (std.mv*)*(int*)(head + 4));
        Module1.WindowMapFreeNode(map, (std.mv*)head);
        Module1.delete(map);
        Module1.delete(cells);
    }

    static uint Key(int node) => *(uint*)(node + 16);

    [Fact]
    public void WindowMapInsertsFindsStepsAndBounds()
    {
        std.mw* map = NewMap();
        int* cells = (int*)Module1.@new(16u);
        int head = *(int*)map;
        // The second 0x10 is ignored, which leaves three nodes.
        foreach (uint handle in new uint[] { 0x30, 0x10, 0x20, 0x10 })
            Insert(map, cells, handle);
        Assert.Equal(3u, Module1.WindowMapSize(map));

        cells[0] = 0x20;
        // Lower bound of 0x20 finds its node with the value still zero. 0x40 is above every key,
        // so it answers the head, which marks the end.
        int found = *(int*)Module1.WindowMapLowerBoundIterator(map, (std.bs*)(cells + 2), (HWND__**)cells);
        Assert.Equal(0x20u, Key(found));
        Assert.Equal(0, *(int*)(found + 20));
        cells[0] = 0x40;
        Assert.Equal(head, *(int*)Module1.WindowMapLowerBoundIterator(map, (std.bs*)(cells + 2), (HWND__**)cells));

        // Iteration starts at the head's left, the smallest key, and Next walks the keys in order
        // until it reaches the head. Prev from the end lands on the largest key.
        cells[2] = *(int*)head;
        var seen = new System.Collections.Generic.List<uint>();
        for (; cells[2] != head; Module1.WindowMapConstIteratorNext((std.bt*)(cells + 2)))
            seen.Add(Key(cells[2]));
        Assert.Equal(new uint[] { 0x10, 0x20, 0x30 }, seen);
        Module1.WindowMapMutableIteratorPrev((std.bs*)(cells + 2));
        Assert.Equal(0x30u, Key(cells[2]));

        cells[0] = 0x20;
        // Equal range writes two iterators, the found node and the one after it.
        Module1.WindowMapEqualRangeIterators(map, (std.og*)(cells + 2), (HWND__**)cells);
        Assert.Equal(found, cells[2]);
        Assert.Equal(0x30u, Key(cells[3]));
        FreeMap(map, cells);
    }

    [Fact]
    public void ADuplicateHandleKeepsTheFirstNode()
    {
        std.mw* map = NewMap();
        int* cells = (int*)Module1.@new(16u);
        int first = Insert(map, cells, 0x10);
        *(int*)(first + 20) = 7;
        // Emplacing an existing key returns the first node and keeps its value of 7.
        Assert.Equal(first, Insert(map, cells, 0x10));
        Assert.Equal(1u, Module1.WindowMapSize(map));
        Assert.Equal(7, *(int*)(first + 20));
        int head = *(int*)map;
        // With one node, the head's left and right are both that node, and the node's empty right
        // link points back to the head, which acts as nil.
        Assert.True(*(int*)head == first && *(int*)(head + 8) == first && *(int*)(first + 8) == head);
        FreeMap(map, cells);
    }

    // Black nodes on every path below node, counting the head that ends it; -1 if paths differ
    // or a red node has a red child.
    static int BlackHeight(int node, int parent)
    {
        // A node with the head flag is nil and counts as one black. Any node whose parent link is
        // wrong fails the check.
        if (*(byte*)(node + 13) != 0)
            return 1;
        if (*(int*)(node + 4) != parent)
            return -1;
        bool red = *(byte*)(node + 12) == 0;
        int left = BlackHeight(*(int*)node, node), right = BlackHeight(*(int*)(node + 8), node);
        if (left < 0 || left != right || red && (*(byte*)(*(int*)node + 12) == 0 || *(byte*)(*(int*)(node + 8) + 12) == 0))
            return -1;
        return left + (red ? 0 : 1);
    }

    [Fact]
    public void RisingInsertsKeepTheTreeRedBlack()
    {
        std.mw* map = NewMap();
        int* cells = (int*)Module1.@new(16u);
        int head = *(int*)map;
        for (uint handle = 1; handle <= 64; handle++)
            Insert(map, cells, handle);
        Assert.Equal(64u, Module1.WindowMapSize(map));
        int root = *(int*)(head + 4);
        Assert.Equal(1, *(byte*)(root + 12));
        // The root must be black, and 64 rising keys must give an equal black height on every
        // path, between 2 and 7 counting nil.
        Assert.InRange(BlackHeight(root, head), 2, 7);
        // The head's left and right links track the smallest and largest keys.
        Assert.Equal(1u, Key(*(int*)head));
        Assert.Equal(64u, Key(*(int*)(head + 8)));
        FreeMap(map, cells);
    }
}
