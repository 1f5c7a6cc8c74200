/*
 * Adds GetPosition, which returns the zero-based index of an item in any sequence, or -1 when it
 * is absent or the sequence is null.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DallaNix
{
	public static class EnumerableExtensions {
	    public static int GetPosition(this IEnumerable items,System.Object item) {
	        if(items == null) {
	            return -1;
	        }
	
	        // Lists use their own IndexOf. Other sequences are scanned in order, matching null to
	        // null and otherwise using Equals; for example, finding null in [a, null, b] returns
	        // 1.
	        IList list = items as IList;
	        if(list != null) {
	            return list.IndexOf(item);
	        }
	
	        IEnumerator ie = items.GetEnumerator();
	        int index = 0;
	        while(ie.MoveNext()) {
	            System.Object current = ie.Current;
	            if(current == null) {
	                if(item == null) {
	                    return index;
	                }
	            } else {
	                if(current.Equals(item)) {
	                    return index;
	                }
	            }
	            ++index;
	        }
	
	        return -1;
	    }
	}
}
