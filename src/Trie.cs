using System;
using System.Collections;

namespace Obrevex.Tokens {
    /*
     Trie
     Stores tokens in a lookup structure that allows for fast pattern searches
     */

    class TrieNode<T> {
        public String s;
        public Hashtable outEdges;
        public T data;

        public TrieNode(String s) {
            this.s = s;
            this.outEdges = new Hashtable();
        }
    }
    public class Trie<T> {
        TrieNode<T> head;

        public Trie() {
            head = new TrieNode<T>(String.Empty);
        }

        public void AddWord(string word, T data) {
            TrieNode<T> current = head;
            for (int i = 0; i < word.Length; i++) {
                char c = word[i];
                if (!current.outEdges.ContainsKey(c)) {
                    // s holds the full prefix up to this node, e.g. "ab" for 'b' under 'a'.
                    TrieNode<T> next = new TrieNode<T>(word.Substring(0, i + 1));
                    current.outEdges.Add(c, next);
                }
                current = (TrieNode<T>)current.outEdges[c];
            }
            // Adding the same word again overwrites its data.
            current.data = data;
        }

        public bool FindWord(string word, ref T data, out bool atLeaf) {
            TrieNode<T> current = head;
            for (int i = 0; i < word.Length; i++) {
                char c = word[i];
                if (!current.outEdges.ContainsKey(c)) {
                    // Reports whether the longest matched prefix has no continuation, so a caller
                    // can stop extending a longer token.
                    atLeaf = (current.outEdges.Count == 0);
                    return false;
                }
                current = (TrieNode<T>)current.outEdges[c];
            }
            atLeaf = (current.outEdges.Count == 0);
            data = current.data;
            // Always true once the loop finishes, since each node's s is the path to it, so any
            // prefix of a stored word also reports true; data is then default(T) unless AddWord
            // stored it.
            return (current.s == word);
        }
    }
}
