using System;
using System.Collections;

namespace Obrevex.Tokens {
    /*
     Trie
     Stores tokens in a lookup structure that allows for fast pattern searches
     */

    class TrieNode<T> {
        public String word;
        public Hashtable outEdges;
        public T data;

        public TrieNode(String word) {
            this.word = word;
            this.outEdges = new Hashtable();
        }
    }
    public class Trie<T> {
        TrieNode<T> head;

        public Trie() {
            head = new TrieNode<T>(null);
        }

        public void AddWord(string word, T data) {
            TrieNode<T> current = head;
            for (int i = 0; i < word.Length; i++) {
                char c = word[i];
                if (!current.outEdges.ContainsKey(c)) {
                    // A node's word stays null until AddWord stores one here.
                    TrieNode<T> next = new TrieNode<T>(null);
                    current.outEdges.Add(c, next);
                }
                current = (TrieNode<T>)current.outEdges[c];
            }
            // Adding the same word again overwrites its data.
            current.word = word;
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
            if (current.word == word) {
                data = current.data;
            }
            // True only where AddWord stored this word, as a node's word is set there alone; a
            // prefix of a stored word reports false and leaves data as it is, since no AddWord call
            // stored it.
            return (current.word == word);
        }
    }
}
