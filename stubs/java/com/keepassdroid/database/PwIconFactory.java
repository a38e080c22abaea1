/* Stand-in for the bound library's com.keepassdroid.database.PwIconFactory: one icon object per number. */
package com.keepassdroid.database;

import java.util.HashMap;
import java.util.Map;

public class PwIconFactory {
    private final Map<Integer, PwIconStandard> cache = new HashMap<>();

    public PwIconStandard getIcon(int iconId) {
        return cache.computeIfAbsent(iconId, PwIconStandard::new);
    }
}
