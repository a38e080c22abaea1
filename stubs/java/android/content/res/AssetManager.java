// Stand-in for android.content.res.AssetManager of the Android host: the locales that the app's
// resources offer, from the system property android.stub.locales (comma-separated tags), else
// every locale this Java VM has.
package android.content.res;

import java.util.Arrays;
import java.util.Locale;

public final class AssetManager {
    public String[] getLocales() {
        String list = System.getProperty("android.stub.locales");
        if (list != null)
            return list.isEmpty() ? new String[0] : list.split(",");
        return Arrays.stream(Locale.getAvailableLocales()).map(Locale::toLanguageTag).toArray(String[]::new);
    }
}
