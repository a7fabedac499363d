/*
 * These tests drive the native int-keyed and window-handle-keyed hash maps through hand-built
 * 32-byte map objects. Each test sets up the node list at offset 4 (head pointer, then size) and
 * the bucket vector at offset 12, then calls Clear to size the buckets. It links nodes with Link
 * and erases them through the map's own begin and erase routines. A node keeps next at 0, prev at
 * 4 and the key at 8.
 */
using System;
using std;
using Xunit;

public unsafe class HashMapTests
{
    // A 32-byte map from @new, zeroed where its constructors would zero it.
    static void* NewMap()
    {
        void* map = Module1.@new(32u);
        new Span<byte>(map, 32).Clear();
        Module1.InitIntHashTraits((btd*)map, default, default);
        return map;
    }

    // Links a 16-byte node holding key at the end of the list (head at 0, size at 4).
    static int Link(int list, int key)
    {
        // Link inserts the new node just before head, at the tail of the circular list. It sets
        // node.next to head and node.prev to the old tail, points the old tail's next and head's
        // prev at the node, and bumps the size. It does not touch the buckets.
        int head = *(int*)list;
        int node = (int)Module1.@new(16u);
        *(int*)node = head;
        *(int*)(node + 4) = *(int*)(head + 4);
        *(int*)(node + 8) = key;
        *(int*)(*(int*)(head + 4)) = node;
        *(int*)(head + 4) = node;
        *(int*)(list + 4) += 1;
        return node;
    }

    [Fact]
    public void IntMapNodesAreWalkedAndErasedOneByOne()
    {
        bsw* map = (bsw*)NewMap();
        int list = (int)map + 4;
        Module1.InitIntMapList((btb*)list, null);
        Module1.InitIntMapBuckets((bsz*)((int)map + 12), null);
        // After Clear, the bucket vector spans 64 bytes, which is 16 slots. Every slot points at
        // the head, so every bucket is empty.
        Module1.ClearIntMap(map);
        int head = *(int*)list;
        Assert.Equal(7, *(int*)((int)map + 24));
        Assert.Equal(8, *(int*)((int)map + 28));
        int buckets = *(int*)((int)map + 12);
        Assert.Equal(64, *(int*)((int)map + 16) - buckets);
        for (int i = 0; i < 16; i++)
            Assert.Equal(head, *(int*)(buckets + 4 * i));

        int[] nodes = { Link(list, 42), Link(list, 43), Link(list, 44), head };
        // This only checks the index computed for key 42; the bucket slots themselves are never
        // updated by Link.
        Assert.Equal(7u, Module1.IntMapBucketIndex(map, (int*)(nodes[0] + 8)));
        rh* it = (rh*)Module1.@new(4u);
        // Each pass takes begin, erases it and expects the iterator to land on the following node
        // with the size one lower. After three passes begin is the head itself.
        for (int i = 0; i < 3; i++)
        {
            Module1.IntMapBegin(map, it);
            Assert.Equal(nodes[i], *(int*)it);
            Module1.EraseIntMapNode(map, it, *(ri*)it);
            Assert.Equal(nodes[i + 1], *(int*)it);
            Assert.Equal(2 - i, *(int*)(list + 4));
        }
        Module1.IntMapBegin(map, it);
        Assert.Equal(head, *(int*)it);
        Module1.DestroyIntMap((bsv*)map);
        Module1.delete(it);
        Module1.delete(map);
    }

    [Fact]
    public void ErasingTheLastNodeOfTheHandleMapLeavesItsHeadLinkedToItself()
    {
        bsx* map = (bsx*)NewMap();
        int list = (int)map + 4;
        Module1.InitHandleMapList((bth*)list, null);
        Module1.InitHandleMapBuckets((btf*)((int)map + 12), null);
        Module1.ClearHandleMap(map);
        int head = *(int*)list;
        int node = Link(list, 0x1234);
        // Key 0x1234 maps to bucket 3; as above, only the computed index is checked.
        Assert.Equal(3u, Module1.HandleMapBucketIndex(map, (HWND__**)(node + 8)));

        rl* it = (rl*)Module1.@new(4u);
        Module1.HandleMapBegin(map, it);
        Assert.Equal(node, *(int*)it);
        Module1.EraseHandleMapNode(map, it, *(rm*)it);
        Assert.Equal(head, *(int*)it);
        Assert.Equal(0, *(int*)(list + 4));
        // Erasing the only node relinks the head's next and prev pointers to the head.
        Assert.Equal(head, *(int*)head);
        Assert.Equal(head, *(int*)(head + 4));
        Module1.DestroyHandleMap((bsu*)map);
        Module1.delete(it);
        Module1.delete(map);
    }
}
