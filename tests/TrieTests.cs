/*
 * Pins down FindWord's contract: it returns true and writes data only for a whole stored word,
 * leaves data untouched otherwise, sets atLeaf when the last node reached has no children, and
 * re-adding a word replaces its data.
 */
using Obrevex.Tokens;
using Xunit;

public class TrieTests {
    [Fact]
    public void StoredWordIsFoundWithItsData() {
        var trie = new Trie<int>();
        trie.AddWord("a", 1);
        trie.AddWord("ab", 2);
        int data = 0;
        Assert.True(trie.FindWord("a", ref data, out bool atLeaf));
        Assert.Equal(1, data);
        // The "ab" entry hangs below "a", so the node for "a" is not a leaf.
        Assert.False(atLeaf);
        Assert.True(trie.FindWord("ab", ref data, out atLeaf));
        Assert.Equal(2, data);
        Assert.True(atLeaf);
    }

    [Fact]
    public void PrefixOfStoredWordIsNotFoundAndLeavesData() {
        var trie = new Trie<int>();
        trie.AddWord("abc", 5);
        int data = 9;
        Assert.False(trie.FindWord("ab", ref data, out bool atLeaf));
        Assert.Equal(9, data);
        Assert.False(atLeaf);
        // No empty word was added, so the root alone is not a stored word.
        Assert.False(trie.FindWord("", ref data, out _));
    }

    [Fact]
    public void NoPathReturnsFalseAndLeavesData() {
        var trie = new Trie<int>();
        trie.AddWord("ab", 1);
        int data = 9;
        Assert.False(trie.FindWord("ax", ref data, out bool atLeaf));
        Assert.False(atLeaf);
        // The walk matches "ab", whose node has no children, then fails on "c", so atLeaf is true
        // despite the miss.
        Assert.False(trie.FindWord("abc", ref data, out atLeaf));
        Assert.True(atLeaf);
        Assert.Equal(9, data);
    }

    [Fact]
    public void AddingSameWordAgainOverwritesData() {
        var trie = new Trie<int>();
        trie.AddWord("ab", 1);
        trie.AddWord("ab", 2);
        int data = 0;
        trie.FindWord("ab", ref data, out _);
        Assert.Equal(2, data);
    }
}
