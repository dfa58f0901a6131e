/*
 * Schedules a callback to run once after a delay, using Unity coroutines. Each ExecuteAfterSeconds
 * overload builds the matching Execute iterator and starts it on the object returned by
 * G_App.Instance(). It returns the Coroutine handle, so a caller can cancel it with StopCoroutine
 * on that same object before it fires. The Execute iterators wait, then invoke the delegate with
 * the argument that was captured when the timer was scheduled. They can also be started elsewhere
 * or yielded from another coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace G_Engine
{
    public class G_Timer
    {
        #region Execute
        /// <summary>
        /// The coroutine belongs to the G_App instance, not the caller. If that object is destroyed
        /// or its GameObject is deactivated, the timer stops without calling back.
        /// </summary>
        public static Coroutine ExecuteAfterSeconds(float seconds, G_VoidDelegate.WithVoid callfuncVoid)
        {
            return G_App.Instance().StartCoroutine(Execute(seconds, callfuncVoid));
        }

        public static Coroutine ExecuteAfterSeconds(float seconds,
            G_VoidDelegate.WithInt callfuncInt, int param)
        {
            return G_App.Instance().StartCoroutine(Execute(seconds, callfuncInt, param));
        }

        public static Coroutine ExecuteAfterSeconds(float seconds,
            G_VoidDelegate.WithDouble callfuncDouble, double param)
        {
            return G_App.Instance().StartCoroutine(Execute(seconds, callfuncDouble, param));
        }

        public static Coroutine ExecuteAfterSeconds(float seconds,
            G_VoidDelegate.WithFloat callfuncFloat, float param)
        {
            return G_App.Instance().StartCoroutine(Execute(seconds, callfuncFloat, param));
        }

        public static Coroutine ExecuteAfterSeconds(float seconds,
            G_VoidDelegate.WithString callfuncString, string param)
        {
            return G_App.Instance().StartCoroutine(Execute(seconds, callfuncString, param));
        }

        public static Coroutine ExecuteAfterSeconds(float seconds,
            G_VoidDelegate.WithBool callfuncBool, bool param)
        {
            return G_App.Instance().StartCoroutine(Execute(seconds, callfuncBool, param));
        }

        public static Coroutine ExecuteAfterSeconds(float seconds,
            G_VoidDelegate.WithObject callfuncObject, UnityEngine.Object param)
        {
            return G_App.Instance().StartCoroutine(Execute(seconds, callfuncObject, param));
        }

        /// <summary>
        /// Calling with no extra arguments delivers an empty array, while an explicit null is
        /// passed through to the callback as null.
        /// </summary>
        public static Coroutine ExecuteAfterSeconds(float seconds,
            G_VoidDelegate.WithParamList callfuncParamList, params object[] paramList)
        {
            return G_App.Instance().StartCoroutine(Execute(seconds, callfuncParamList, paramList));
        }

        /// <summary>
        /// WaitForSeconds counts scaled game time. With Time.timeScale at 0.5, a 2-second delay
        /// takes 4 real seconds, and at 0 the callback never fires. A zero delay still resumes on a
        /// later frame.
        /// </summary>
        public static IEnumerator Execute(float seconds, G_VoidDelegate.WithVoid callfuncVoid)
        {
            yield return new WaitForSeconds(seconds);
            // Null is checked only after the wait, so a null delegate makes the timer a silent
            // no-op instead of an exception.
            if (callfuncVoid != null)
            {
                callfuncVoid();
            }
        }

        public static IEnumerator Execute(float seconds, G_VoidDelegate.WithInt callfuncInt, int param)
        {
            yield return new WaitForSeconds(seconds);
            if (callfuncInt != null)
            {
                // param was copied into the iterator at scheduling time, so the callback sees that
                // value, not a later one.
                callfuncInt(param);
            }
        }

        public static IEnumerator Execute(float seconds, G_VoidDelegate.WithDouble callfuncDouble, double param)
        {
            yield return new WaitForSeconds(seconds);
            if (callfuncDouble != null)
            {
                callfuncDouble(param);
            }
        }

        public static IEnumerator Execute(float seconds, G_VoidDelegate.WithFloat callfuncFloat, float param)
        {
            yield return new WaitForSeconds(seconds);
            if (callfuncFloat != null)
            {
                callfuncFloat(param);
            }
        }

        public static IEnumerator Execute(float seconds, G_VoidDelegate.WithString callfuncString, string param)
        {
            yield return new WaitForSeconds(seconds);
            if (callfuncString != null)
            {
                callfuncString(param);
            }
        }

        public static IEnumerator Execute(float seconds, G_VoidDelegate.WithBool callfuncBool, bool param)
        {
            yield return new WaitForSeconds(seconds);
            if (callfuncBool != null)
            {
                callfuncBool(param);
            }
        }

        public static IEnumerator Execute(float seconds, G_VoidDelegate.WithObject callfuncObject, UnityEngine.Object param)
        {
            yield return new WaitForSeconds(seconds);
            if (callfuncObject != null)
            {
                // Only the reference is held. If the object is destroyed during the wait, the
                // callback receives a destroyed object that compares equal to null.
                callfuncObject(param);
            }
        }

        public static IEnumerator Execute(float seconds, G_VoidDelegate.WithParamList callfuncParamList, params object[] paramList)
        {
            yield return new WaitForSeconds(seconds);
            if (callfuncParamList != null)
            {
                // The same array is passed on, so element changes made by the caller during the
                // wait are visible to the callback.
                callfuncParamList(paramList);
            }
        }
        #endregion Execute
    }
}
