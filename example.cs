/*
 * Stores three words in a trie and prints each lookup's result, data and leaf flag; misses keep
 * -1.
 */
#:project src/Obrevex.Tokens.csproj
using Obrevex.Tokens;

var trie = new Trie<int>();
trie.AddWord("in", 1);
trie.AddWord("int", 2);
trie.AddWord("if", 3);
foreach (string word in new[] { "in", "int", "i", "for" }) {
    int data = -1;
    bool found = trie.FindWord(word, ref data, out bool atLeaf);
    Console.WriteLine($"{word}: found={found} data={data} atLeaf={atLeaf}");
}
