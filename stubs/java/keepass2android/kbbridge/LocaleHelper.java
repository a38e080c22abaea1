// Stand-in for the keyboard bridge's locale list (keepass2android.kbbridge.LocaleHelper): the
// locales that the Context's resources offer, each once, labelled in its own language (with its
// country when another locale of that language is in the list), sorted by label.
package keepass2android.kbbridge;

import android.content.Context;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.Collections;
import java.util.IllformedLocaleException;
import java.util.LinkedHashSet;
import java.util.Locale;
import java.util.Set;

public class LocaleHelper {
    public LocaleHelper() {}

    /** strict drops the tags that are not well-formed; else they are read leniently, as far as they go. */
    public static ArrayList<Loc> getUniqueLocales(Context ctx, boolean strict) {
        Set<Locale> locales = new LinkedHashSet<>();
        for (String tag : ctx.getAssets().getLocales()) {
            String t = tag.trim().replace('_', '-');
            Locale l;
            if (strict) {
                try {
                    l = new Locale.Builder().setLanguageTag(t).build();
                } catch (IllformedLocaleException e) {
                    continue;
                }
            } else
                l = Locale.forLanguageTag(t);
            if (!l.getLanguage().isEmpty())
                locales.add(l);
        }
        ArrayList<Loc> result = new ArrayList<>();
        for (Locale l : locales) {
            boolean shared = locales.stream().filter(o -> o.getLanguage().equals(l.getLanguage())).count() > 1;
            String label = shared ? l.getDisplayName(l) : l.getDisplayLanguage(l);
            result.add(new Loc(label.substring(0, 1).toUpperCase(l) + label.substring(1), l));
        }
        Collections.sort(result);
        return result;
    }

    /** Whether the default locale is one this VM has the data for. */
    public boolean x() { return Arrays.asList(Locale.getAvailableLocales()).contains(Locale.getDefault()); }
}
