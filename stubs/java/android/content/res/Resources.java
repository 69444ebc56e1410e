// Stand-in for android.content.res.Resources: maps ids to names through the app's R class (made by
// aapt) and reads the XML of res/ copied beside the jars.
package android.content.res;

import java.io.File;
import java.lang.reflect.Field;
import java.net.URISyntaxException;
import javax.xml.parsers.DocumentBuilderFactory;
import org.w3c.dom.Document;

public class Resources {
    private final String packageName;

    public Resources(String packageName) {
        this.packageName = packageName;
    }

    /** The package of the nearest R class at or above the given class's package. */
    public static String packageOf(Class<?> cls) {
        String pkg = cls.getPackage().getName();
        while (!pkg.isEmpty()) {
            try {
                Class.forName(pkg + ".R");
                return pkg;
            } catch (ClassNotFoundException e) {
                int dot = pkg.lastIndexOf('.');
                pkg = dot < 0 ? "" : pkg.substring(0, dot);
            }
        }
        return cls.getPackage().getName();
    }

    public String getResourceEntryName(int id) {
        for (String type : new String[] {"id", "layout"}) {
            try {
                for (Field f : Class.forName(packageName + ".R$" + type).getFields()) {
                    if (f.getType() == int.class && f.getInt(null) == id) return f.getName();
                }
            } catch (ReflectiveOperationException e) {
                // no such type in R
            }
        }
        throw new NotFoundException("Resource ID #0x" + Integer.toHexString(id));
    }

    public int getIdentifier(String name, String type, String pkg) {
        try {
            return Class.forName(packageName + ".R$" + type).getField(name).getInt(null);
        } catch (ReflectiveOperationException e) {
            return 0;
        }
    }

    public Document layout(int id) {
        return parse(new File(resDir(), "layout/" + getResourceEntryName(id) + ".xml"));
    }

    public static File resDir() {
        try {
            File jar = new File(Resources.class.getProtectionDomain().getCodeSource().getLocation().toURI());
            return new File(jar.getParentFile(), "res");
        } catch (URISyntaxException e) {
            throw new IllegalStateException(e);
        }
    }

    public static Document parse(File file) {
        try {
            return DocumentBuilderFactory.newInstance().newDocumentBuilder().parse(file);
        } catch (Exception e) {
            throw new NotFoundException(file + ": " + e);
        }
    }

    public static class NotFoundException extends RuntimeException {
        public NotFoundException(String message) {
            super(message);
        }
    }
}
