/*
 * Holds a FIFO of objects that several threads can add to and take from; every operation locks the
 * same inner queue.
 */
using System;
using System.Collections;

namespace dk.dalvilix.ThreadQueue {
    public class CommandObject {
        private CommandObject() {
        }
    }

    public class ThreadQueue {

        private Queue myQ = new Queue();
        public ThreadQueue() {
        }
        public void Enqueue(object obj) {
            lock (myQ) {
                myQ.Enqueue(obj);
            }
        }

        /// <summary>
        /// Returns null when the queue is empty, so a queued null cannot be told apart from an
        /// empty queue.
        /// </summary>
        public object Dequeue() {
            object obj = null;
            lock (myQ) {
                if (0 < myQ.Count) {
                    obj = myQ.Dequeue();
                }
            }
            return obj;
        }
        public int Count() {
            lock (myQ) {
                return (myQ.Count);
            }
        }
    }
}
